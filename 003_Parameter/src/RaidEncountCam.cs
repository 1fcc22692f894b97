/*
 * Startup for the raid encounter camera. Awake logs an error when no Camera is assigned. Start
 * searches MainCamera-tagged objects for "BattleCamera(Clone)", then clears its timer and flags.
 */
using UnityEngine;

/// <summary>
/// Raid戦出現演出のカメラ切り替えスクリプト。
/// 現状BattleCameraの指定ができないため専用スクリプトを使用します。
/// </summary>
public class RaidEncountCam : MonoBehaviour
{
    public GameObject Camera;

    private string cameraName = "";

    private float animatorTimer;
    private bool sceneTimeFlag;
    private bool sceneEndFlag;
    private bool pauseOffFlag;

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
            // Unlike RaidDeadCam, a failed search is not logged, and cameraName simply stays "".
            if (go.name == "BattleCamera(Clone)")
            {
                cameraName = go.name;
            }
        }

        // タイマー初期化
        this.animatorTimer = 0;
        this.sceneTimeFlag = false;
        this.sceneEndFlag = false;
        this.pauseOffFlag = false;
    }

    private void Update()
    {
    }
}
