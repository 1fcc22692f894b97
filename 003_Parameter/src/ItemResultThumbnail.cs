/*
 * Holds the data and presentation objects for one thumbnail on the item-result screen.
 * ThumbnailData carries the content kind, item number, rarity, blank and new-icon flags, the
 * result type, a state, and two materials with their error flags. ItemResultStartControl opens a
 * thumbnail by passing State.Open to ChangeState.
 */
using UnityEngine;
using System;
using System.Collections;

public class ItemResultThumbnail : MonoBehaviour
{
	#region プレファブオブジェクト
	public class ThumbnailData
	{
		public enum State
		{
			Wait = 0,
			Start,
			Open,
			OpenWait,
			NewIcon,

			End,

			Max,
		}

		public bool isBlank = false;						// サムネイルは空欄か?
		public bool isNewIcon = false;						// 新アイコン表示するかどうか
		/// <summary>
		/// Defaults to Normal, the same default that SetContentThumbnail gives its bonus type
		/// argument.
		/// </summary>
		public ItemResultStartControl.ItemResultType bonusType = ItemResultStartControl.ItemResultType.Normal;		// ボーナス種別
		public State state = State.Wait;					// 状態
		/// <summary>
		/// ItemResultStartControl's cut-in adds 1 to this value to build its fallback resource name
		/// for Exclusive items.
		/// </summary>
		public int rarity;									// 武器用レアリティ
		public QuestResultScene.Communication.SymbolType symbolType = QuestResultScene.Communication.SymbolType.Chip;		// 表示するコンテンツ種類
		/// <summary>
		/// The cut-in direction builds its RESULT_DATA resource paths from this number.
		/// </summary>
		public long itemNO;									// アイテムNO
		public Material opendMaterial;						// 吐出しマテリアル.
		public Material largeMaterial;						// ラージマテリアル.
		public bool opendMaterialError = false;				// マテリアルエラー.
		public bool largeMaterialError = false;				// マテリアルエラー.
	}
	#endregion

	#region 定数.
	/// <summary>
	/// Because it is static, one value is shared by every thumbnail instead of being held per
	/// instance.
	/// </summary>
	private static Animation	m_firstAnim	= null;
	#endregion

	#region Editor設定.
	// キャラ
	public Sprite thumbnailSprite;
	public AtlasSprite iconSprite;
	public Sprite newIconSprite;
	public NewIconAnimation newIconAnimation;
	public Sprite baseNewIconSprite;
	public GameObject effectPrefab;
	public GameObject effectPrefab2;
	public GameObject buttonObject;

	// 武器
	public GameObject rarity_7_9, rarity_10over;
	public GameObject rarity_root;
	public GameObject rare_icon, rare_1, rare_2;
	#endregion

	public TextMesh item_name;

	#region メンバ変数

	// サムネイルデータ.
	[HideInInspector]
	public ThumbnailData thumbnailData;
	#endregion

	// 初期化処理
	private bool			bInitialize = false;

	/// <summary>
	/// サムネイルのオープン演出終了
	/// </summary>
	public static void FinishThumbnailAnimation()
	{
	}

	/// <summary>
	/// サムネイル設定処理.
	/// </summary>
	public void SetContentThumbnail(Texture2D _tex2dSymbol, Texture2D _tex2dThumbnail, Texture2D _tex2dLarge, bool _bBlank, bool _bNewIcon, QuestResultScene.Communication.SymbolType _symbolType, long _itemNO, int _rarity, ItemResultStartControl.ItemResultType _bonusType = ItemResultStartControl.ItemResultType.Normal)
	{
	}
	
	/// <summary>
	/// サムネイル破棄処理.
	/// </summary>
	public void DestroyThumbnail()
	{
	}

	/// <summary>
	/// サムネイルの状態遷移.
	/// </summary>
	public void ChangeState(ThumbnailData.State _state)
	{
	}

	/// <summary>
	/// スケール加算処理.
	/// </summary>
	public void AddScale(Vector3 _scale)
	{
	}

	#region Unity関数.
	/// <summary>
	/// フレーム毎の更新処理.
	/// </summary>
	void Update()
	{
	}
	#endregion

	#region プライベート関数
	/// <summary>
	/// サムネイルをセットする
	/// </summary>
	private void SubSetTexture()
	{
	}

	private void UpdateThumbnail()
	{
	}
	#endregion

	#region コルーチン

	// チュートリアルによるアイコン点滅.
	// らっぴーコイン専用	.
	private IEnumerator LaterShowRappyFlowerText( GameObject toZoom, float delay, Action _callback )
	{
		yield break;
	}
	#endregion
}
