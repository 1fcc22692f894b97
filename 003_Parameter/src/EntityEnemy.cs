using UnityEngine;

/// <summary>
/// 敵エンティティの処理
/// </summary>
public class EntityEnemy : MonoBehaviour
{
    /// <summary>
    /// アクション側
    /// </summary>
    private EnemyAct act;
    /// <summary>
    /// AI
    /// </summary>
    private EnemyAI ai;
    /// <summary>
    /// アニメーション
    /// </summary>
    private EnemyAnime anime;
    /// <summary>
    /// SE
    /// </summary>
    private EnemySE se;

    /// <summary>
    /// The enemy's model; its Animation is what the effect triggers read.
    /// </summary>
    public GameObject characterModelObject;

    /// <summary>
    /// アクションセット
    /// </summary>
    public EnemyAct Act
    {
        // Plain field access; nothing here checks for null or reassignment.
        set { act = value; }
        get { return act; }
    }
    public EnemyAI AI
    {
        set { ai = value; }
        get { return ai; }
    }
    public EnemyAnime Anime
    {
        set { anime = value; }
        get { return anime; }
    }
    public EnemySE SE
    {
        set { se = value; }
        get { return se; }
    }

    /// <summary>
    /// 起動
    /// </summary>
    void Awake() { }
    /// <summary>
    /// 初期化
    /// </summary>
    public void Init(EnemyAct _enemyAct)
    {
        Act = _enemyAct;
        act.Setup(anime, se);
    }
    /// <summary>
    /// 初期化2
    /// </summary>
    void Start() { }
    /// <summary>
    /// 更新
    /// </summary>
    void Update()
    {
        if (act != null) act.UpdateAct();
        if (se != null) se.Update();
    }
    /// <summary>
    /// アニメーション更新
    /// </summary>
    void LateUpdate()
    {
        if (act != null) act.LateUpdateAct();
        if (anime != null) anime.Update();
    }
    /// <summary>
    /// 終了
    /// </summary>
    public void Exit()
    {
        if (act != null) act.Exit();
    }
}
