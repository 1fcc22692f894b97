/*
 * Lab tutorial scene built on MenuBaseScene. Serialized groups hold the UI of each screen, from
 * the top window through main and material chip selection, the status menu and staging to the
 * detail window. StateID numbers those screens in flow order, each Sequence enum numbers the steps
 * within one screen, and each screen has its own tutorial player lists. IsSelectCompleteChip reads
 * the current state number.
 */
using System;
using UnityEngine;

public class TutorialLabScene : MenuBaseScene {

	private const int		CheckRarity			= 6;
	private const long		CHIP_NONE			= -1L;
	private const long		PALETTE_CHIP_MAX	= 6L;
	private const long		MATERIAL_CHIP_MAX	= 5L;

	// 詳細
	[SerializeField]	private CSDetail				csDetail;
	private SequenceDetail								sequenceDetail;
	private GlobalTutorial.PlayerList					tutorialList8;

	// ステータスメニュー
	[SerializeField]	private CSStatusMenu			csStatusMenu;
	private bool										csBatterFlg;
	private SequenceConfirmation						sequenceConfirmation;
	private GlobalTutorial.PlayerList					tutorialList6;
	private GlobalTutorial.PlayerList					tutorialList7;

	private Typedefine.State							state;
	[SerializeField]	private GameObject				ItemLabMenuAll;
	private int											stateRecord;
	[SerializeField]	private ItemLaboUI				laboUI;
	[SerializeField]	private CSWindow				csWindow;
	private CSPaletteChipData							paletteChip;
	[SerializeField]	private CRWindow				crWindow;

	// トップ
	[SerializeField]	private Top						top;
	private SequenceTop									sequenceTop;
	private GlobalTutorial.PlayerList					tutorialList;
	private GlobalTutorial.PlayerList					tutorialList2;

	// メインチップ選択
	[SerializeField]	private CSSelectMainChip		csSelectMainChip;
	private SequenceGrindChip							sequenceGrindChip;
	private GlobalTutorial.PlayerList					tutorialList3;

	// 素材チップ選択
	[SerializeField]	private CSSelectMaterialChip	csSelectMaterialChip;
	private long[]										dummySelect;
	private bool										loadMaterialFlg;
	private SequenceGrindMaterial						sequenceGrindMaterial;
	private GlobalTutorial.PlayerList					tutorialList5;

	// 演出
	[SerializeField]	private CSStaging				csStaging;
	private bool										stasingFlg;
	private float										waitTimer;
	private ResourceWareHouse.OrderTicket				ticket;


	/// <summary>
	/// Serializable lets Unity show these nested groups in the inspector through the SerializeField
	/// fields above.
	/// </summary>
	[Serializable]
	private class CSDetail {
		public GameObject			BG_CSStaginig;
		public WindowResult			WindowDetail;
		public CSFadeWhite			FadeWhite;
		public CSDetailAnimation	DetailAnimation;
	}

	[Serializable]
	private class CSStatusMenu {
		public CSStatusWindow		statusWindow;
		public TextMesh				MesetaCost;
		public TextMesh				Meseta;
		public CSStatusData			statusData;
		public OnPaletteChip[]		ChipIcon;
	}

	[Serializable]
	private class Top {
		public GameObject			Window;
		public GameObject			Balloon;
		public GameObject			BarMoney;
		public TextMesh				textDoDo;
	}

	[Serializable]
	private class CSSelectMainChip {
		public GameObject			WindowSelectMainChip;
		public ChipWindow			ChipWindow;
		public TextMesh				MesetaCost;
		public TextMesh				Meseta;
		public bool					loadMainFlg;
	}

	[Serializable]
	private class CSSelectMaterialChip {
		public ChipWindow			ChipWindow;
		public TextMesh				CounterText;
	}

	[Serializable]
	private class CSStaging {
		public GameObject			BG_CSStagining;
		public CSFadeWhite			FadeWhite;
		public GameObject			CheckTap;
		public GameObject[]			AnimationObject;
		public AtlasSprite			AnimCompositeBase;
		public AtlasSprite			AnimComposite1;
		public AtlasSprite			AnimComposite2;
		public AtlasSprite			AnimComposite3;
		public AtlasSprite			AnimComposite4;
		public AtlasSprite			AnimComposite5;
		public AtlasSprite			AnimFin;
		public AtlasSprite			AnimNormal;
		public AtlasSprite			AnimDouble;
		public AtlasSprite			AnimTriple;
		public AtlasSprite			AnimLevelUp;
		public AtlasSprite			AnimAbilityLevelUp;
		public ChipPowerUpParticle	effectStartParticle;
		public GameObject			effectSurfaceUpPrefab;
		public GameObject			effectPowerUpPrefab;
		public GameObject			effectPowerUpAbilityPrefab;
		public AtlasSprite			loadIconChip;
	}

	private enum BranchID {
		None			= 0,
		TopFirst		= 1,
	}

	/// <summary>
	/// Like the other sequence enums, it starts with Reset 0 and OpenWait 1, followed by message
	/// and touch steps.
	/// </summary>
	private enum SequenceConfirmation {
		Reset			= 0,
		OpenWait		= 1,
		Message1		= 2,
		TouchIcon1		= 3,
		TouchIcon1Wait	= 4,
		TouchIcon2		= 5,
	}

	private enum SequenceDetail {
		Reset			= 0,
		OpenWait		= 1,
		Message1		= 2,
		Message2		= 3,
		Message2Wait	= 4,
		TouchIcon1		= 5,
		End				= 6,
	}

	private enum SequenceGrindChip {
		Reset			= 0,
		OpenWait		= 1,
		Message1		= 2,
		Message2		= 3,
		Message2Wait	= 4,
		TouchIcon1		= 5,
		TouchIcon1Wait	= 6,
	}

	private enum SequenceGrindMaterial {
		Reset			= 0,
		OpenWait		= 1,
		Message1		= 2,
		Message2		= 3,
		Message2Wait	= 4,
		TouchIcon1		= 5,
		TouchIcon1Wait	= 6,
		End				= 7,
	}

	private enum SequenceTop {
		Reset			= 0,
		OpenWait		= 1,
		Message1		= 2,
		Message2		= 3,
		Message2Wait	= 4,
		TouchIcon1		= 5,
		TouchIcon1Wait	= 6,
	}

	/// <summary>
	/// The numeric order carries meaning, because IsSelectCompleteChip compares against
	/// CSSelectMaterialChip. A new screen placed later in the flow needs a larger number.
	/// </summary>
	private enum StateID {
		ItemLabTop				= 0,
		CSSelectMainChip		= 1,
		CSStatusMenu			= 2,
		CSSelectMaterialChip	= 3,
		CSStaging				= 4,
		CSDetail				= 5,
		Max						= 6,
		/// <summary>
		/// None at -1 falls below every screen, so it never counts as past material selection.
		/// </summary>
		None					= -1,
	}

	/// <summary>
	/// True once the main and material chips are chosen: the tutorial has moved past the material
	/// chip selection (ChipWindow stops its tutorial fade then).
	/// </summary>
	public bool IsSelectCompleteChip()
	{
		// Current 4 (CSStaging) or 5 (CSDetail) gives true. 3 or lower, including None, gives
		// false, and so does a null state.
		return state != null && state.Current > (int)StateID.CSSelectMaterialChip;
	}
}
