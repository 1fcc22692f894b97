/*
 * Wired lance weapon data built on WeaponInfo, whose per-frame work here is drawing the two wires
 * in LateUpdate. Each frame, if the left animation transform exists, every band tracer present
 * gets a radius that grows with the time of the wire clip on its hand's animation transform. Each
 * enabled tracer then moves to its hand locator, adds a trail point, and re-aims and stretches its
 * tip toward the matching _0 locator once the tip lags by more than 0.1. Sound cues come from a
 * shared table indexed by eSE, and the target-hold state starts as eInvalid.
 */
using UnityEngine;

//########################################################################
//ワイヤードランスの情報クラス
//########################################################################
public class WiredLanceInfo : WeaponInfo
{
    const float PhotonArts5ImpactOffset = 6.0f;
    const float PhotonArts5HoldSpinRotAngle = 50.0f;
    const float HoldAngleOffset = 90.0f;
    const float PhotonArts5HoldEndAngle = 180.0f;
    const float AttackRange = 5.0f;

    /// <summary>
    /// ワイヤードランス用バンドトレーサー
    /// </summary>
    private EffectBandTracer m_BandTracerL;
    /// <summary>
    /// Right-hand tracer; LateUpdate runs the same steps for it as for the left one, except for the
    /// tip child's radius (0.05 against 0.01).
    /// </summary>
    private EffectBandTracer m_BandTracerR;

    /// <summary>
    /// ワイヤードランス用アニメーション情報
    /// </summary>
    private Transform m_AnimL;
    private Transform m_AnimR;
    /// <summary>
    /// ワイヤーエフェクトアニメーション
    /// </summary>
    private int m_EffL = 0;
    /// <summary>
    /// Whole frames into the right wire clip, recomputed each LateUpdate while m_BandTracerR
    /// exists; the right tracer's radius is 0.45 times this.
    /// </summary>
    private int m_EffR = 0;

    /// <summary>
    /// ローダー左
    /// </summary>
    Transform m_LocatorL_0;
    /// <summary>
    /// ローダー右
    /// </summary>
    Transform m_LocatorR_0;

    /// <summary>
    /// ターゲットホールドを有効にして保つ
    /// </summary>
    private eTargetHoldType m_TargetHoldType = eTargetHoldType.eInvalid;

    /// <summary>
    /// SEの定義を追加した際にはロードの必要あり
    /// </summary>
    public enum eSE
    {
        /// <summary>
        /// Starting at 0 makes each value its own index into SE_NAME; eMax, at 10, sizes that
        /// table.
        /// </summary>
        eAtk_N1 = 0,            //N1攻撃
        eAtk_N2,                //N2攻撃
        eAtk_N3_1,              //N3-1攻撃
        eAtk_N3_2,              //N3-2攻撃
        eAtk_Back_st_1,         //バック攻撃-開始1
        eAtk_Back_st_2,         //バック攻撃-開始2
        eAtk_Back_ed_1,         //バック攻撃-終了1
        eAtk_Back_ed_2,         //バック攻撃-終了2
        ePa_N5_rot_st,          //N5　回転開始
        ePa_N5_rot,             //N5　回転

        eMax,                   //追加する場合はロードの追加を
    }

    /// <summary>
    /// ターゲットホールドの種類
    /// </summary>
    public enum eTargetHoldType
    {
        /// <summary>
        /// Zero, so both the enum's default value and the starting value of m_TargetHoldType mean
        /// no hold.
        /// </summary>
        eInvalid = 0,           //無効
        eRight,                 //右手
        eLeft,                  //左手
        SpinAnim,               //回転
        SpinAnimEnd,            //回転終了
    }

    /// <summary>
    /// Static and sized by eMax, so all wired lances share it, and the initializer must give
    /// exactly ten names in eSE order or the build fails.
    /// </summary>
    private static string[] SE_NAME = new string[(int)eSE.eMax]
    {
        "PlyWep_N1_ryulance_swing1",//kiri
        "PlyWep_N2_ryulance_swing2",//kiri
        "PlyWep_N3_ryulance_swing2",//zen
        "PlyWep_N3_ryulance_swing3",//zen
        "PlyWep_N4_ryulance_swing1",//out
        "PlyWep_N4_ryulance_swing2",//out
        "PlyWep_N4_ryulance_swing3",//out
        "PlyWep_N4_ryulance_swing4",//out
        "PlyWep_N5_ryulance_delay1",//N5アトラクション角度増加
        "PlyWep_N5_ryulance_action1",//N5アトラクション回転
    };
    //アクション間で処理が必要なアニメのプロパティ変数
    //Att1,2,3。
    //Backst。
    PlayerAnim.Anim m_prevSwingSe = PlayerAnim.Anim.Invalid;
    int m_SeCountAttack3 = 0;
    int m_SeCountAtkBackSt = 0;
    int m_SeCountAtkBackEd = 0;

    //-------------------------------------------------------------
    /// <summary>
    /// 次アクション発行の最終フレームで呼ばれるイベント処理
    /// </summary>
    //-------------------------------------------------------------
    public override void OnChangeNextAction()
    {
    }

    /// <summary>
    /// 武器攻撃でのSE再生
    /// </summary>
    /// <param name="animID">アタックアニメID</param>
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    //<! 連番変数、モーション間跨いで処理のため初期化処理
    void initSeCount()
    {
    }

    // 攻撃 Attack3のSE処理
    void NoteOnSeAttack3()
    {
    }

    // 攻撃 バック攻撃開始のSE処理
    void NoteOnSeAtkBackSt()
    {
    }

    // 攻撃 バック攻撃終了のSE処理
    void NoteOnSeAtkBackEd()
    {
    }

    /// <summary>
    /// 武器攻撃でのSE再生
    /// </summary>
    /// <param name="animName">アタックアニメ名</param>
    public void NoteOnSwingSE(string animName)
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// アニメSEイベントで呼ばれるイベントパスの分岐処理(武器専用)
    /// </summary>
    //-------------------------------------------------------------
    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 武器アニメ停止時にのみ呼び出すSE再生のための処理
    /// [param_1] playSe モーションSEのファイル連番エンム
    /// </summary>
    //-------------------------------------------------------------
    public override void NoteOnWeaponSE(PlayerAct.TriggerWeaponSeID playSe)
    {
        // Logs on every call, before the switch, so IDs that play no cue are logged too.
        Debug.Log("playSe=" + playSe.ToString() + "をWiredLanceInfoで調査");

        // Only WiredLance_Atk3 plays a cue; any other ID does nothing.
        switch (playSe)
        {
            case PlayerAct.TriggerWeaponSeID.WiredLance_Atk3:
                // The cue name is set before keyOn. This literal equals
                // SE_NAME[(int)eSE.eAtk_Back_ed_1], index 6, but it is not read from the table, so
                // renaming one leaves the other unchanged.
                m_pMotSeObj.eventPath = "PlyWep_N4_ryulance_swing3";
                m_pMotSeObj.keyOn();
                break;
        }
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 初期化処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
    override protected void OnInitialize()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 終了処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
    override protected void OnFinalize()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 武器の配置セットアップ処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
    override protected void OnSetUpTransform()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 初期処理
    /// </summary>
    //-------------------------------------------------------------
    private void Start()
    {
    }

    /// <summary>
    /// 更新処理
    /// </summary>
    private void Update()
    {
    }

    /// <summary>
    /// トランスフォーム位置姿勢の更新処理
    /// </summary>
    void LateUpdate()
    {
        // Unity's == also treats a destroyed Transform as null. A missing or destroyed left
        // animation transform skips the whole update, right wire included.
        if (m_AnimL == (Transform)null)
        {
            return;
        }

        //このコード移動区間
        if (m_BandTracerR != null)
        {
            // The trail lifetime is reset to 0.1 each frame whether or not the tracer is enabled.
            m_BandTracerR.SetTracerLifeTime(0.1f);
            // Whole frames into the wire clip, truncated by the int cast. If GetFrame() returned
            // 30, a clip time of 0.52 s would give 15.6, stored as 15.
            m_EffR = (int)(m_AnimR.GetComponent<Animation>()["A01-A1_PA5_Wire"].time * GameConstants.GetFrame());
            // The radius therefore moves in steps of 0.45, so 15 frames gives 6.75.
            m_BandTracerR.SetTracerRadius(m_EffR * 0.45f);
        }


        if (m_BandTracerL != null)
        {
            // Same steps as the right side but on m_AnimL's clip; the two blocks read none of each
            // other's values, so their order does not matter.
            m_BandTracerL.SetTracerLifeTime(0.1f);
            m_EffL = (int)(m_AnimL.GetComponent<Animation>()["A01-A1_PA5_Wire"].time * GameConstants.GetFrame());
            m_BandTracerL.SetTracerRadius(m_EffL * 0.45f);
        }

        //エフェクトのトレイル発生
        if (m_BandTracerL != null && m_BandTracerL.enabled == true)
        {

            //エフェクトのトレイル発生
            Vector3 postLast = m_BandTracerL.GetChildTracer(0).GetTransform().position;
            // The root tracer follows the hand locator; postLast was read first, so it still holds
            // the tip's position from before this frame's move.
            m_BandTracerL.GetTransform().position = m_LocatorL.position;
            // Seven times the locator's local scale, so a unit-scale locator gives a 7×7×7 tracer.
            m_BandTracerL.GetTransform().localScale = m_LocatorL.localScale * 7;

            // The condition is always true, so a trail point is added on every frame the tracer is
            // enabled.
            if (true)
            {
                Vector3 pos = m_BandTracerL.GetChildTracer(0).GetTransform().position;
                m_BandTracerL.AddTracerLine(pos);
                m_BandTracerL.GetChildTracer(0).SetTracerLifeTime(0.1f);
                m_BandTracerL.GetChildTracer(0).SetTracerRadius(0.01f);
            }

            // 先端エフェクトのセット
            float distance = Vector3.Distance(postLast, m_LocatorL.position);
            // The tip is re-placed only when it lags the locator by more than 0.1. With the tip at
            // (0,0,0) and the locator at (0,0,0.3), the gap is 0.3, so the tip moves and stretches
            // to 0.3 on z. A gap of 0.05 leaves its position, rotation and scale as they were.
            if (distance > 0.1f)
            {
                // Points from the hand locator toward its _0 locator. If both coincide it
                // normalizes to zero, and LookRotation then yields the identity rotation.
                Vector3 postNormal = m_LocatorL_0.position - m_LocatorL.position;
                postNormal.Normalize();
                //ワイヤーエフェクトの先端の向きを決める
                UpdateHoldTransformAnim();
                // The direction was fixed before UpdateHoldTransformAnim ran, so any locator
                // change made by that call shows up only on the next frame.
                Quaternion rotEf = Quaternion.LookRotation(postNormal);
                m_BandTracerL.GetChildTracer(0).GetTransform().position = m_LocatorL.position;
                m_BandTracerL.GetChildTracer(0).GetTransform().rotation = rotEf;
                // The z scale equals the gap just measured, so the tip spans the distance the
                // locator moved away from it; x and y stay at 0.7.
                m_BandTracerL.GetChildTracer(0).GetTransform().localScale = new Vector3(0.7f, 0.7f, distance);
            }
        }

        // Right wire: the same steps as the left, using m_LocatorR and m_LocatorR_0.
        if (m_BandTracerR != null && m_BandTracerR.enabled == true)
        {
            //エフェクトのトレイル発生
            Vector3 postLast = m_BandTracerR.GetChildTracer(0).GetTransform().position;
            m_BandTracerR.GetTransform().position = m_LocatorR.position;
            m_BandTracerR.GetTransform().localScale = m_LocatorR.localScale * 7;

            if (true)
            {
                Vector3 pos = m_BandTracerR.GetChildTracer(0).GetTransform().position;
                m_BandTracerR.AddTracerLine(pos);
                m_BandTracerR.GetChildTracer(0).SetTracerLifeTime(0.1f);
                // Five times the left tip's 0.01 radius.
                m_BandTracerR.GetChildTracer(0).SetTracerRadius(0.05f);
            }

            // 先端エフェクトのセット
            float distance = Vector3.Distance(postLast, m_LocatorR.position);
            if (distance > 0.1f)
            {
                Vector3 postNormal = m_LocatorR_0.position - m_LocatorR.position;
                postNormal.Normalize();
                //ワイヤーエフェクトの先端の向きを決める
                UpdateHoldTransformAnim();
                Quaternion rotEf = Quaternion.LookRotation(postNormal);
                m_BandTracerR.GetChildTracer(0).GetTransform().position = m_LocatorR.position;
                m_BandTracerR.GetChildTracer(0).GetTransform().rotation = rotEf;
                m_BandTracerR.GetChildTracer(0).GetTransform().localScale = new Vector3(0.7f, 0.7f, distance);
            }
        }
    }

    /// <summary>
    /// エフェクトトレイルを生成
    /// </summary>
    public void RequestBandTraceLeftHand()
    {
    }

    /// <summary>
    /// エフェクトトレイルを生成
    /// </summary>
    public void RequestBandTraceRightHand()
    {
    }

    /// <summary>
    /// トランスフォーム位置姿勢の更新処理
    /// </summary>
    override protected void UpdateTransform(Vector3 posR, Quaternion rotR, Vector3 posL, Quaternion rotL)
    {
    }

    //-------------------------------------------------------------
    //アニメのエフェクトであるワイヤー描画切り替え
    //bShow : trueでオン
    //-------------------------------------------------------------
    void ShowWireR(bool bShow)
    {
    }

    void ShowWireL(bool bShow)
    {
    }

    /// <summary>
    /// ターゲットとのホールドを開始
    /// </summary>
    /// <param name="playerTrans">プレイヤーへの参照</param>
    /// <param name="type">ホールドの種類</param>
    public void startHold(Transform playerTrans, eTargetHoldType type)
    {
    }

    /// <summary>
    /// ターゲットとのホールドを終了
    /// </summary>
    /// <param name="playerTrans">プレイヤーへの参照</param>
    public void endHold(Transform playerTrans)
    {
    }

    /// <summary>
    /// ターゲティング先からの取得状態を更新
    /// </summary>
    void UpdateHoldTransformAnim()
    {
    }

    /// <summary>
    /// ターゲットとのホールド状態を抜ける
    /// </summary>
    public override void ClearHold()
    {
    }

    /// <summary>
    /// デバッグ用当たり判定
    /// </summary>
    public override void SetAttackRange()
    {
    }

    /// <summary>
    /// ワイヤーアニメーションを殺す順
    /// </summary>
    public void KillWireAnimation()
    {
    }
}
