using UnityEngine;
using MaskChipLabText = ParallelGraphicsText.LineSpaceText;

/// <summary>
/// 結果ウィンドウ.
/// </summary>
public partial class WindowResult : MonoBehaviour
{
	[SerializeField]
	private GameObject objBG;

	[SerializeField]
	private TextMesh textWindowTitle;

	[SerializeField]
	private AtlasSprite iconChip;

	[SerializeField]
	private TextMesh textChipName;

	[SerializeField]
	private TextMesh textWeaponType;

	[SerializeField]
	private AtlasSprite iconChipType;

	[SerializeField]
	private TextMesh textChipType;

	/// <summary>
	/// One object for each rarity step. ShowRarity picks among them.
	/// </summary>
	[SerializeField]
	private GameObject[] iconRarity;

	[SerializeField]
	private TextMesh textCost;

	[SerializeField]
	private TextMesh textLevel;

	[SerializeField]
	private TextMesh textMaxLevel;

	[SerializeField]
	private TextMesh textNextLevelPoint;

	/// <summary>
	/// One text for each class that gets a bonus.
	/// </summary>
	[SerializeField]
	private TextMesh[] textClassBonus;

	[SerializeField]
	private AtlasSprite iconAttribute;

	[SerializeField]
	private TextMesh textEP;

    [SerializeField]
	private TextMesh textHP;

	[SerializeField]
	private TextMesh textCP;

	[SerializeField]
	private TextMesh textPlusEP;

	[SerializeField]
	private TextMesh textPlusHP;

	[SerializeField]
	private TextMesh textPlusCP;

	[SerializeField]
	private TextMesh textAbilityName;

	[SerializeField]
	private TextMesh textAbilityLevel;

	/// <summary>
	/// The ability explanation may run over several lines, so it uses one TextMesh for each line.
	/// </summary>
	[SerializeField]
	private TextMesh[] textAbilityExplain;

	[SerializeField]
	private TextMesh textConsumeCP;

	/// <summary>
	/// Shown when a chip has no texture of its own.
	/// </summary>
	[SerializeField]
	private Texture2D textureDefaultParts;

	[SerializeField]
	private GameObject textAbilitySlash;

	[SerializeField]
	private GameObject limitEffectArea;

	/// <summary>
	/// The first of the two limit break effect slots. The second slot uses the fields with suffix
	/// 2.
	/// </summary>
	[SerializeField]
	private TextMesh limitEffectName1;

	[SerializeField]
	private TextMesh limitEffectQuestExplain1;

	[SerializeField]
	private TextMesh limitEffectTopic1;

	/// <summary>
	/// The second limit break effect slot, filled by SetupLimitedEffectText with its own index.
	/// </summary>
	[SerializeField]
	private TextMesh limitEffectName2;

	[SerializeField]
	private TextMesh limitEffectQuestExplain2;

	[SerializeField]
	private TextMesh limitEffectTopic2;

	[SerializeField]
	private GameObject limitEffectOpenButton;

	[SerializeField]
	private AtlasSprite iconStatusEffect;

	[SerializeField]
	private AtlasSprite iconAbilityEffect;

    [SerializeField]
    private CSStatusData csStatusData;

    /// <summary>
    /// Extra parameter texts, switched by ShowAddParam and HideAddParam.
    /// </summary>
    [SerializeField]
    private TextMesh[] textAddParm;

	private ChipBaseData chipBaseData;

	private Texture2D tex;

	/// <summary>
	/// Message counter used by MessageContorol.
	/// </summary>
	private int msgCnt;

	private bool isBanButton;

    /// <summary>
    /// Color type for the icon, kept as long.
    /// </summary>
    private long iconColorType;

    private void LateUpdate()
    {

    }

    /// <summary>
    /// 表示設定.
    /// </summary>
    /// <param name="flg"> 有効フラグ</param>
    public void SetVisible(bool flg)
	{
	}

	/// <summary>
	/// 初期化設定.
	/// </summary>
	/// <param name="_itemNO"> アイテム番号</param>
	public void Setup(long _itemNO)
	{
	}

	/// <summary>
	/// ソーシャル用の初期化設定.
	/// </summary>
	/// <param name="_chip"> チップ</param>
	public void SetupSocial(Parameter.Item.Chip.BaseData _chip)
	{
    }

	/// <summary>
	/// 初期化設定.
	/// </summary>
	/// <param name="_baseData"> ベースデータ参照</param>
	public void Setup(Parameter.Item.Chip.BaseData _baseData)
	{
    }

	/// <summary>
	/// 限界突破用の初期設定.
	/// </summary>
	/// <param name="_baseData"> ベースデータ参照</param>
	public void SetupGrindChip(Parameter.Item.Chip.BaseData _baseData)
	{
    }

	/// <summary>
	/// アイコンのリセット.
	/// </summary>
	public void ResetIcon()
	{
	}

	public void SetBG(bool flg)
	{
	}

	/// <summary>
	/// メッセージ.
	/// </summary>
	public void MessageContorol(string message, object parameter)
	{
	}

	/// <summary>
	/// レアリティの表示.
	/// </summary>
	private void ShowRarity()
	{
	}

	/// <summary>
	/// パラメータの表示.
	/// </summary>
	private void ShowParameter()
	{
	}

	/// <summary>
	/// ウィンドウタイトルの表示.
	/// </summary>
	private void ShowWindowTitle()
	{
	}

	/// <summary>
	/// チップ名の表示.
	/// </summary>
	private void ShowChipName()
	{
	}

	/// <summary>
	/// 装着タイプの表示.
	/// </summary>
	private void ShowEquipType()
	{
	}

	/// <summary>
	/// タイプタイプの表示.
	/// </summary>
	private void ShowTypeType()
	{
	}

	/// <summary>
	/// 次のLV上限解放.
	/// </summary>
	private void ShowNextPoint()
	{
	}

	/// <summary>
	/// ステータスの表示.
	/// </summary>
	private void ShowStutas()
	{
	}

	/// <summary>
	/// 職業ボーナスの表示.
	/// </summary>
	private void ShowClassBonus()
	{
	}

	/// <summary>
	/// 属性アイコンの表示.
	/// </summary>
	private void ShowElementIcon()
	{
	}

	/// <summary>
	/// 装備効果の表示.
	/// </summary>
	private void ShowAbility()
	{
    }

	/// <summary>
	/// 限界突破効果の表示
	/// </summary>
	private void SetupLimitedEffect()
	{
	}

	/// <summary>
	/// 限界突破効果の表記
	/// </summary>
	private void SetupLimitedEffectText(TextMesh _Name, TextMesh _QuestExplain, TextMesh _Topic, int index)
	{
    }
	/// <summary>
	/// ステータス表記
	/// </summary>
	private void HideAddParam()
	{
	}
	/// <summary>
	/// ステータス表記
	/// </summary>
	private void ShowAddParam()
	{
	}
    /// <summary>
    /// 毎フレーム
    /// </summary>
    public void Update()
    {
    }
    /// <summary>
    /// ステータスエフェクト表記
    /// </summary>
    private void ShowStutasEffect()
    {
    }
    
    /// <summary>
    /// 装備効果（スキル）エフェクト表記
    /// </summary>
    private void ShowAbilitiesEffect()
    {
    }
    /// <summary>
    /// 限界突破情報取得/装着演出
    /// </summary>
    public void ShowChipReleaseEffect()
    {
    }
    public void StopLoad()
    {
        
    }

	/// <summary>
	/// Wraps the chip base data that this window shows.
	/// </summary>
	private class ChipBaseData
    {
		public Parameter.Item.Chip.BaseData baseData;
    }
}
