/*
 * Drives battle HUD elements through serialized references set in the Unity inspector. Public
 * methods turn enum IDs into int indices for sprite and color swaps. Others start coroutines on
 * this component for weapon panel blinking and meter changes, reset the countdown values, or clear
 * per-element visibility flags. The static Capture builds a numbered PNG path and asks Unity to
 * save a screenshot there. Its counter is static, so the numbering is shared by every caller in
 * the process.
 */
using System.IO;
using UnityEngine;

/// <summary>
/// BattleDebug
/// </summary>
public partial class BattleDebug : MonoBehaviour
{
    //------------------------------------
    // const
    //------------------------------------

    public delegate void ChangeEndedMethod();

    /// <summary>
    /// Cast to int as the color index in ChangeChipFrameColor, so Fire is 0 and Dark is 5, and this
    /// order must match the colors set up in chipSprite. Max equals 6, the number of attributes.
    /// </summary>
    public enum ChipAttributeID
    {
        /// <summary> 火。 </summary>
        Fire,
        /// <summary> 氷。 </summary>
        Ice,
        /// <summary> 雷。 </summary>
        Thunder,
        /// <summary> 風。 </summary>
        Wind,
        /// <summary> 光。 </summary>
        Light,
        /// <summary> 闇。 </summary>
        Dark,
        Max,
    }
    
    /// <summary>
    /// Five panel IDs numbered 0 to 4; Max equals 5.
    /// </summary>
    public enum ChipPanelID
    {
        First,
        Second,
        Third,
        Forth,
        Fifth,
        Max,
    }
    
    /// <summary>
    /// Cast to int as the sprite index in ChangeWeaponPanel: Unknown0101 gives 0, Unknown0201 gives
    /// 6 and Unknown0302 gives 13, so the weapon panel's sprite list must follow this order. Max
    /// equals 14.
    /// </summary>
    public enum WeaponPanelID
    {
        Unknown0101,
        Unknown0102,
        Unknown0103,
        Unknown0104,
        Unknown0105,
        Unknown0106,
        Unknown0201,
        Unknown0202,
        Unknown0203,
        Unknown0204,
        Unknown0205,
        Unknown0206,
        Unknown0301,
        Unknown0302,
        Max,
    }

	/// <summary>
	/// Selects the blink style passed to the BlinkWeaponPanel coroutine.
	/// </summary>
	public enum BlinkID
	{
		/// <summary>
		/// 多重白
		/// </summary>
		TypeA,
		/// <summary>
		/// 緑グラデ
		/// </summary>
		TypeB,
		/// <summary>
		/// 青グラデ
		/// </summary>
		TypeC,
	}

    public enum MeterID
    {
        /// <summary> プレイヤーのHP。 </summary>
        HP,
        /// <summary> プレイヤーのTP。 </summary>
        TP,
        /// <summary> エネミーのHP。 </summary>
        Enemy,
    }

    public enum DamageID
    {
        /// <summary> プレイヤー to エネミー。 </summary>
        PlayerToEnemy,
        /// <summary> エネミー to プレイヤー。 </summary>
        EnemyToPlayer,
        Max,
    }

    public enum ChangeTargetID
    {
        Left,
        Right,
    }

    public enum ChangeState
    {
        Increase,
        Decrease,
        Clear,
    }

    private const float GainValue = 1f;
    private const float GainInterval = 0.001f;

    private readonly Typedefine.UV[] chipPanelUV;
    private readonly Typedefine.UV[] weaponPanelUV;

    //---------------------------------------
    // private material
    //---------------------------------------

    [SerializeField]
    private GameObject uiTop;

    [SerializeField]
    private UIMeter[] uiMeter;
    
    [SerializeField]
    private StretchSprite chipSprite;

    [SerializeField]
    private GameObject[] chipPanel;
    
    [SerializeField]
    private GameObject weaponPanel;

    [SerializeField]
    private GameObject targetMarker;

    [SerializeField]
    private Numeric countdownTimer;

    [SerializeField]
    private GameObject damageNumberRoot;

    [SerializeField]
    private LayerMask EnableLayer;

    [SerializeField]
    private LayerMask DisableLayer;

    private ChangeState[] targetState;
    private ChangeState[] currentState;

    /// <summary>
    /// Full and remaining countdown values; ResetCountdownTimer sets both to the same number.
    /// </summary>
    private int countdownTimerMax;
    private int currentCountdownTimer;

    private bool enableLineText;
    private bool enableInformationText;
    private bool enableMessageBox;
    private bool enableBlinkWeaponPanel;

    private GameObject OldWindow = null;  //SignRelease用

    /// <summary>
    /// Static, so one sequence numbers the screenshots of all callers, and only Capture advances
    /// it.
    /// </summary>
    private static int captureCounter = 0;
	
    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public BattleDebug()
    {
    }

    public void ChangeChipPanelUV()
    {
    }

    /// <summary>
    /// チップのパネルの色を変更。
    /// </summary>
    /// <param name="_id">チップ属性ID。</param>
    public void ChangeChipFrameColor(ChipAttributeID _id)
    {
        // There is no range check: the cast index goes straight to SetColor, so Max or any other
        // value reaches it unchanged.
        this.chipSprite.SetColor((int)_id);
    }

    /// <summary>
    /// 武器スキルのパネルを変更。
    /// </summary>
    /// <param name="_id">武器スキルパネルID。</param>
    public void ChangeWeaponPanel(WeaponPanelID _id)
    {
        // GetComponent runs on every call and returns null if the panel has no StretchSprite,
        // which then throws NullReferenceException at SetSprite.
        this.weaponPanel.GetComponent<StretchSprite>().SetSprite((int)_id);
    }

    /// <summary>
    /// 武器スキルのパネルを点滅させる。
    /// </summary>
	/// <param name="id"></param>
    public void EnableBlinkWeaponPanel(BlinkID id)
    {
		// Each call starts a separate coroutine owned by this component, so repeated calls blink
		// in parallel. Unity stops them if this GameObject is deactivated or destroyed.
		this.StartCoroutine(this.BlinkWeaponPanel(id));
    }

    /// <summary>
    /// メーターを変更。
    /// </summary>
    /// <param name="_id">メーターID。</param>
    public void ChangeMeter(MeterID _id)
    {
        // Calls are not merged: two calls for the same meter run two coroutines at once.
        this.StartCoroutine(this.ChangeMeterCoroutine(_id));
    }

    /// <summary>
    /// カウントダウンタイマーを変更。
    /// </summary>
    /// <param name="_countdownTimerMax">カウントダウンの時間。</param>
    public void ResetCountdownTimer(int _countdownTimerMax)
    {
        // Setting both values restarts the countdown from full rather than keeping the time
        // already used.
        this.countdownTimerMax = _countdownTimerMax;
        this.currentCountdownTimer = _countdownTimerMax;
    }

    /// <summary>
    /// ラインテキストを可視化。
    /// </summary>
    public void EnableLineText(string text)
    {
    }

    /// <summary>
    /// ラインテキストを不可視化。
    /// </summary>
    public void DisableLineText()
    {
        // Only the flag is cleared here; nothing on screen is touched in this method.
        this.enableLineText = false;
    }

    /// <summary>
    /// インフォーメーションテキストを可視化。
    /// </summary>
    public void EnableInformationText(string text)
    {
    }

    /// <summary>
    /// インフォーメーションテキストを不可視化。
    /// </summary>
    public void DisableInformationText()
    {
        this.enableInformationText = false;
    }

    /// <summary>
    /// ダメージナンバーの可視化。
    /// </summary>
    /// <param name="_number">数値。</param>
    /// <param name="_id">ダメージナンバーの種類。</param>
    /// <param name="_pos">ダメージナンバー出現位置。</param>
    public void EnableDamageNumber(int _number, DamageID _id, Vector3 _pos)
    {
    }

    public void ChangeTargetMarker(ChangeTargetID id)
    {
    }

    public void EnableMessageBox(string text)
    {
    }

    public void DisableMessageBox()
    {
        this.enableMessageBox = false;
    }

    public void EffectChipPanel(ChipPanelID _id)
    {
    }

    #region SignReleaseメソッド
    /// <summary>
    /// ウィンドウオープン
    /// </summary>
    /// <param name="_openWindow">オープンするウィンドウ</param>
    private void OpenWindow(GameObject _openWindow, GameObject _closeWindow = null, System.Action _callback = null)
    {
    }


    /// <summary>
    /// ウィンドウクローズ
    /// </summary>
    /// <param name="_closeWindow">クローズするウィンドウ</param>
    private void CloseWindow(GameObject _closeWindow, System.Action _callback = null)
    {
    }
    #endregion
	
	/// <summary>
    /// スクリーンショットを保存。
    /// </summary>
    public static void Capture(string prefix = "SS")
    {
        /////////保存フォルダ名を指定//////////
        //prefixは接頭語

        //キャプチャを保存するディレクトリ名と、カウンタを結合
        string filename = Application.platform == RuntimePlatform.Android
                ? Path.Combine("/sdcard/images", prefix + captureCounter.ToString("D3") + ".png")
                : Path.Combine(Application.persistentDataPath, prefix + captureCounter.ToString("D3") + ".png");

        // The counter is advanced after the name is built, so the first shot with the default
        // prefix is SS000.png. D3 pads to three digits: counter 7 with prefix "SS" gives
        // SS007.png, and from 1000 on the number grows to four digits. Android writes to the fixed
        // /sdcard/images path, other platforms to persistentDataPath.
        captureCounter++;

        //Capture処理
        Application.CaptureScreenshot(filename);
    }
}
