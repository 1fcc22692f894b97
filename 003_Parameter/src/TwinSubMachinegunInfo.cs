/*
 * Twin submachine gun data built on WeaponInfo: sound cue names indexed by eSE, an array of
 * launch-point transforms, two shot-sound counters with caps of 5 and 2, and a photon art 6 hit
 * check with an angle of 45 degrees and a range of 4. The parent class calls its initialize,
 * finalize and setup hooks and its draw and idle transform updates, both of which hand straight to
 * the base class. Muzzle flash, shot sound and motion-event sound requests come in through their
 * own entry points.
 */
using UnityEngine;

public class TwinSubMachinegunInfo : WeaponInfo
{
    /// <summary>
    /// Values index SE_NAME in order and eMax (9) is their count, so a new cue goes before eMax
    /// with a matching name added to SE_NAME.
    /// </summary>
    public enum eSE
    {
        eShift12,
        eShift3,
        ePa_N6_Shot1,
        ePa_N6_Shot2,
        /// <summary>
        /// eShot1 to eShot5 are indices 4 to 8, the last five names in SE_NAME.
        /// </summary>
        eShot1,
        eShot2,
        eShot3,
        eShot4,
        eShot5,
        //上記挿す場合ロード必要
        eMax,
    }
    /// <summary>
    /// Same as the number of eShot cues, eShot1 to eShot5.
    /// </summary>
    const int ShotSeMax = 5;//シューティング同時発音のSE最大数
    /// <summary>
    /// Same as the number of photon art 6 shot cues, ePa_N6_Shot1 and ePa_N6_Shot2.
    /// </summary>
    const int Pa6_ShotSeMax = 2;//フォトンアーツ6のシューティング同時発音のSE最大数
    /// <summary>
    /// An instance field, unlike the static table in TwinDaggerInfo, so each gun builds its own
    /// copy. The length comes from eMax, so exactly nine names are required, and entry i is the cue
    /// for eSE value i.
    /// </summary>
    private string[] SE_NAME = new string[(int)eSE.eMax]
    {
        "PlyWep_N1_widow_out1",
        "PlyWep_N1_widow_out4",
        "PlyWep_N6_widow_out1",
        "PlyWep_N6_widow_out2",
        "PlyWep_widow_out1",
        "PlyWep_widow_out2",
        "PlyWep_widow_out3",
        "PlyWep_widow_out4",
        "PlyWep_widow_out5",
    };
    Transform[]     m_LunchLocArray;                                 //<! 発射口
    int             m_ShotSeCount;
    int             m_Pa6_ShotSeCount;

    /// <summary>
    /// 45 × (π / 180) ≈ 0.785 radians, fixed at compile time because Mathf.PI is a constant.
    /// </summary>
    const float PhotonArts6AttackRadian = (45.0f * (Mathf.PI / 180.0f));//判定角度（度数を算出）
    const float PhotonArts6AttackRange = 4.0f;                            //判定距離
    //--------------------------------------------------------------
    /// <summary>
    /// 初期化処理(親クラスからのコールバック)
    /// </summary>
    //--------------------------------------------------------------
    override protected void OnInitialize()
    {
    }

    //--------------------------------------------------------------
    /// <summary>
    /// 終了処理(親クラスからのコールバック)
    /// </summary>
    //--------------------------------------------------------------
    override protected void OnFinalize()
    {

    }

    //--------------------------------------------------------------
    /// <summary>
    /// 武器の配置セットアップ処理(親クラスからのコールバック)
    /// </summary>
    //--------------------------------------------------------------
    override protected void OnSetUpTransform()
    {

    }

    //--------------------------------------------------------------
    /// <summary>
    /// 初期処理(A10-C)
    /// </summary>
    //--------------------------------------------------------------
    private void Start()
    {
    }

    string Keyword_Electifinis = "閃光北斗";

    /// <summary>
    /// 閃光北斗か
    /// </summary>
    bool IsElectifinis
    {
        set
        {
        }
    }

    bool edw;

    //--------------------------------------------------------------
    /// <summary>
    /// 更新処理(Pre-C)
    /// </summary>
    //--------------------------------------------------------------
    private void Update()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// トランスフォーム位置姿勢の更新処理(動作時は親クラスから)
    /// </summary>
    //-------------------------------------------------------------
    override public void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes)
    {
        // Defers entirely to WeaponInfo, so the drawn pose is whatever the base class sets from
        // the skeleton nodes.
        base.UpdateTransformDraw(_Nodes);
    }

    //-------------------------------------------------------------
    /// <summary>
    /// トランスフォーム位置姿勢の更新処理(待機時は親クラスから)
    /// </summary>
    //-------------------------------------------------------------
    override public void UpdateTransformTidy(PlayerAct.SkeletonNode _Nodes)
    {
        // Likewise defers entirely to WeaponInfo for the idle pose.
        base.UpdateTransformTidy(_Nodes);
    }


    //--------------------------------------------------------------
    /// <summary>
    /// 銃口フラッシュを指定する
    /// </summary>
    //--------------------------------------------------------------
    public void RequestMuzzleFlash(WeaponInfo.Hand handID)
    {
    }

    //--------------------------------------------------------------
    /// <summary>
    /// SE再生処理(A10-C)
    /// </summary>
    //--------------------------------------------------------------
    public void NoteOnShotSE()
    {
    }

    //--------------------------------------------------------------
    /// <summary>
    /// アニメSEイベントで呼ばれるイベントパスの分岐処理(A10-C)
    /// </summary>
    //--------------------------------------------------------------
    override public void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }


}
