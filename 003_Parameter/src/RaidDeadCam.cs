/*
 * Camera helper for a raid death scene. Awake logs an error when no Camera is assigned. Start
 * searches MainCamera-tagged objects for one named exactly "BattleCamera(Clone)", logs an error if
 * none matches, then resets its timers and flags.
 */
using UnityEngine;

/// <summary>
/// Raid戦死亡演出のカメラ切り替えスクリプト。
/// 現状BattleCameraの指定ができないため専用スクリプトを使用します。
/// </summary>
public class RaidDeadCam : MonoBehaviour
{
    public GameObject Camera;

    private string cameraName = "";

    private float animatorTimer;
    private float questClearTimer;

    private bool sceneTimeFlag;
    private bool sceneEndFlag;

    private bool questClearStartFlag;

    private void Awake()
    {
        // 参照チェック
        if (Camera == null)
        {
            Log.Error("カメラがアタッチされていません。");
        }
    }

    private void Start()
    {
        // バトルカメラを検索
        var gameObjectsFound = GameObject.FindGameObjectsWithTag("MainCamera");
        foreach (var go in gameObjectsFound)
        {
            // The match is on the exact name and stores that same name, so cameraName stays empty
            // only when nothing matched.
            if (go.name == "BattleCamera(Clone)")
            {
                cameraName = go.name;
            }
        }

        if (cameraName == "")
        {
            Log.Error("カメラが見つからない");
        }

        // タイマー初期化
        this.animatorTimer = 0;
        this.sceneTimeFlag = false;
        this.sceneEndFlag = false;
        this.questClearTimer = 0;
        this.questClearStartFlag = false;
    }

    private void Update()
    {
    }
}
