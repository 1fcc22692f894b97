using UnityEngine;

/// <summary>
/// 部位破壊を扱うオブジェクト用
/// </summary>
public class EntityEnemyParts : MonoBehaviour
{
    /// <summary>
    /// アクションのオーナー
    /// </summary>
    private EnemyActParts actParts;

    /// <summary>
    /// 部位破壊アクションのセット
    /// </summary>
    public EnemyActParts ActParts
    {
        // The parts object holds the action through this property.
        set { actParts = value; }
        get { return actParts; }
    }

    /// <summary>
    /// 起動時関数
    /// </summary>
    void Awake() { }
    /// <summary>
    /// 初期化
    /// </summary>
    void Start() { }
    /// <summary>
    /// 更新
    /// </summary>
    void Update() { }
    /// <summary>
    /// LateUpdate
    /// </summary>
    void LateUpdate() { }

    /// <summary>
    /// エネミーレース名の設定
    /// </summary>
    /// <param name="sEnemyRaceName">レース名</param>
    /// <param name="_isRare">レアレースかどうか</param>
    public void SetEnemyRaceName(string sEnemyRaceName, bool _isRare) { }
}
