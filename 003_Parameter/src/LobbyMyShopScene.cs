/*
 * Drives a lobby shop screen where the player sets a rarity condition, searches the server for
 * exhibits, picks one from the results and buys some number of it. A SceneManager keeps a stack of
 * StateIDs and a map from button names to states, and hands each move to a Typedefine.State runner
 * that holds one Start/Update/End/MessageControl set per state. An InputManager routes each
 * incoming UI message to whichever handler the current state added; each state's Start adds its
 * handlers and its End removes them, so a button only acts on its own screen. The exhibits list
 * from the last search is shared by the result rows, the purchase screen and the purchase request,
 * which all index it through searchResult.selectedItem.listIndex.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Device;
using Talreria.Common.O;

public class LobbyMyShopScene : MenuBaseScene
{
	//##################################################
	// 定数
	//##################################################

	// 一覧表示数
	private const int DISPLAY_NUM = 10;

	// 強化パラメータの最小値
	private const int MIN_ATTRIBUTE = 0;

	// 強化パラメータの最大値
	private const int MAX_ATTRIBUTE = 50;

	// 強化値の最小値
	private const int MIN_REINFORCE = 0;

	// 強化値の最大値
	private const int MAX_REINFORCE = 10;

	// 能力発動Lvの最小値
	private const int MIN_ABILITY = 0;

	// 能力発動Lvの最大値
	private const int MAX_ABILITY = 8;

	// 希少度の最小値
	private const int MIN_RARITY = 1;

	// 希少度の最大値
	private const int MAX_RARITY = 10;

	//##################################################
	// 変数
	//##################################################

	[SerializeField]
	private LobbyGuide guide;
	[SerializeField]
	private UICommonButton ReturnTopButton;
	[SerializeField]
	private UICommonButton ReturnButton;
	[SerializeField]
	private BarMoneyUI BarMoney;
	[SerializeField]
	private KeywordResult keywordResult;
	[SerializeField]
	private Purchase purchase;
	[SerializeField]
	private PurchaseConfirm purchaseConfirm;
	[SerializeField]
	private SalesConfirm sales;
	[SerializeField]
	private SearchCondition searchCondition;
	[SerializeField]
	private SearchResult searchResult;
	[SerializeField]
	private SelectList selectList;
	[SerializeField]
	private Top top;

	private static string[] nameCategory = null;
	private static string[] nameSubCategoryWeapon;
	private static string[] nameSubCategoryUnit;
	private static string[] nameSubCategoryCostume;
	private static string[] nameSubCategoryItem;
	private static string[] nameSubCategoryDisc;
	private static string[] nameSubCategoryOther;
	private static string[] nameAttribute;

	/// <summary>
	/// Both managers are built in CallAwake, so no message or update may reach the scene before it
	/// runs.
	/// </summary>
	private InputManager inputManager;
	private SceneManager sceneManager;

	/// <summary>The exhibits the last search found; a result row's listIndex points into it.</summary>
	private List<Talreria.Common.O.Shop.MyShopItemParam> exhibits = new List<Talreria.Common.O.Shop.MyShopItemParam>();

	//##################################################
	// Unity コールバック
	//##################################################

	//==================================================
	// CallAwake( )
	//==================================================

	protected override void CallAwake()
	{
		// Reset must come before any Add, because it is what creates the handler dictionary.
		inputManager = new InputManager();
		inputManager.Reset();
		sceneManager = new SceneManager();
		// The stack starts as [Top], so a first ReturnButton press finds nothing to go back to and
		// leaves for the lobby.
		sceneManager.Initialize(StateID.Top);
		// One Start/Update/End/MessageControl set per StateID, in its order.
		Typedefine.State state = sceneManager.State;
		// Typedefine.State is indexed by the int value of StateID, so these Add calls must follow
		// the enum order exactly; a set inserted out of place would run the wrong screen's code
		// for every later state.
		state.Add(StartTop, UpdateTop, EndTop, MessageControlTop);
		state.Add(StartSalesConfirm, UpdateSalesConfirm, EndSalesConfirm, MessageControlSalesConfirm);
		state.Add(StartSearchCondition, UpdateSearchCondition, EndSearchCondition, MessageControlSearchCondition);
		state.Add(StartSearchResult, UpdateSearchResult, EndSearchResult, MessageControlSearchResult);
		// Both keyword result states share one Update/End/MessageControl set and differ only in
		// their Start.
		state.Add(StartKeywordResultItemName, UpdateKeywordResult, EndKeywordResult, MessageControlKeywordResult);
		state.Add(StartKeywordResultAbilityName, UpdateKeywordResult, EndKeywordResult, MessageControlKeywordResult);
		// The category, subcategory and attribute lists likewise share the select list set,
		// matching StateID's SelectCategory, SelectSubCategory and SelectAttribute.
		state.Add(StartCategoryList, UpdateSelectList, EndSelectList, MessageControlSelectList);
		state.Add(StartSubCategoryList, UpdateSelectList, EndSelectList, MessageControlSelectList);
		state.Add(StartAttributeList, UpdateSelectList, EndSelectList, MessageControlSelectList);
		state.Add(StartPurchase, UpdatePurchase, EndPurchase, MessageControlPurchase);
		state.Add(StartPurchaseConfirm, UpdatePurchaseConfirm, EndPurchaseConfirm, MessageControlPurchaseConfirm);
		// OnPushedMove looks up the message it received in this map, so a button's message name
		// must equal its key here; a key with no entry makes Move(string) do nothing.
		sceneManager.AddMap("PurchaseButton", StateID.SearchCondition);
		sceneManager.AddMap("SearchButton", StateID.SearchResult);
		// Each mapped button is still ignored until its state's Start adds it to the InputManager,
		// so the map alone does not make a button live.
		sceneManager.AddMap("DecisionButton", StateID.PurchaseConfirm);

		// The return buttons work on every screen: back one screen, or to the lobby from the top.
		inputManager.Add("ReturnTopButton", (message, parameter, callback, option) => { SubPushedButtonReturnToLobby(parameter, true, callback, option); return false; });
		// Added once here and never removed, unlike the per-state buttons, so it answers on every
		// screen.
		inputManager.Add("ReturnButton", (message, parameter, callback, option) =>
		{
			// Back pops to the screen below; only when the stack holds just Top does it fail and
			// the press leave for the lobby's menu top.
			if (!sceneManager.Back())
			{
				SubPushedButtonReturnToLobby(parameter, false, callback, option);
			}
			// Returning false leaves input enabled; a true return would block all messages until
			// the handler called its callback.
			return false;
		});
	}

	//==================================================
	// CallStart( )
	//==================================================

	protected override void CallStart()
	{
	}

	//==================================================
	// CallUpdate( )
	//==================================================

	protected override void CallUpdate()
	{
		// Forwards each frame to the runner's current state; the InputManager is not polled here
		// and only acts when a message arrives.
		sceneManager.State.Update();
	}

	//==================================================
	// LateUpdate( )
	//==================================================

	private void LateUpdate()
	{
	}

	//==================================================
	// CallMessage( )
	//==================================================

	protected override void CallMessage(string message, object parameter)
	{
		// Every message passes through the InputManager, which drops it while input is disabled or
		// when the current state added no handler for that name.
		inputManager.OnMessageControl(message, parameter);
	}

	//==================================================
	// Method
	//==================================================

	//==================================================
	// GotoTitleScene()
	//==================================================

	private void GotoTitleScene()
	{
	}

	//==================================================
	// GotoLobbyScene( )
	//==================================================

	private void GotoLobbyScene(bool bTop)
	{
		// bTop picks the lobby request: true returns to the lobby top, false to the lobby's menu
		// top.
		GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToMenuTop, false);
	}

	//==================================================
	// ResetData( )
	//==================================================

	private void ResetData()
	{
	}

	//==================================================
	// StartKeywordResultItemName( )
	//==================================================

	private void StartKeywordResultItemName()
	{
	}

	//==================================================
	// StartKeywordResultAbilityName( )
	//==================================================

	private void StartKeywordResultAbilityName()
	{
	}

	//==================================================
	// StartKeywordResult( )
	//==================================================

	private void StartKeywordResult()
	{
	}

	//==================================================
	// UpdateKeywordResult( )
	//==================================================

	private void UpdateKeywordResult()
	{
	}

	//==================================================
	// EndKeywordResult( )
	//==================================================

	private void EndKeywordResult()
	{
	}

	//==================================================
	// MessageControlKeywordResult( )
	//==================================================

	private void MessageControlKeywordResult(string message, object parameter)
	{
	}

	//==================================================
	// InitResultTextList( )
	//==================================================

	private void InitResultTextList()
	{
	}

	//==================================================
	// RegistResultTextItem( )
	//==================================================

	private void RegistResultTextItem(int index, string text)
	{
	}

	//==================================================
	// ClearResultTextList( )
	//==================================================

	private void ClearResultTextList()
	{
	}


	//==================================================
	// StartPurchase( )
	//==================================================

	private void StartPurchase()
	{
		// selectedItem is set by OnPushedSelect just before moving here, and its listIndex is the
		// exhibit's position in the exhibits list of the current search.
		Talreria.Common.O.Shop.MyShopItemParam exhibit = exhibits[searchResult.selectedItem.listIndex];
		// Min and max both equal the exhibit's price, so the price is shown but has no range to
		// change within.
		purchase.valPrice = new UiLongValue { val = exhibit.price, minValue = exhibit.price, maxValue = exhibit.price, text = purchase.textPrice };
		// The count starts at 1 and may go up to the exhibit's available num.
		purchase.valPurchaseNum = new UiValue { val = 1, minValue = 1, maxValue = exhibit.num, text = purchase.textPurchaseNum };
		// Only the text is set here; UpdateTotalPrice fills in the value next.
		purchase.valTotalPrice = new UiLongValue { text = purchase.textTotalPrice };
		purchase.valPrice.Update();
		purchase.valPurchaseNum.Update();
		// Must follow the two value setups, since it multiplies valPrice by valPurchaseNum.
		UpdateTotalPrice();
		Debug.Log("[myshop] " + searchResult.selectedItem.commonData.Name + ": " + purchase.valPurchaseNum.val + " for " + purchase.valTotalPrice.val + " meseta");
		// The decision button is live only on this screen; through the map it moves to
		// PurchaseConfirm, which sends the request.
		inputManager.Add("DecisionButton", OnPushedMove);
	}

	//==================================================
	// UpdatePurchase( )
	//==================================================

	private void UpdatePurchase()
	{
	}

	//==================================================
	// EndPurchase( )
	//==================================================

	private void EndPurchase()
	{
		// Removed on leaving, so a later decision press elsewhere cannot start a purchase.
		inputManager.Remove("DecisionButton");
	}

	//==================================================
	// MessageControlPurchase( )
	//==================================================

	private void MessageControlPurchase(string message, object parameter)
	{
	}

	//==================================================
	// UpdateTotalPrice( )
	//==================================================

	private void UpdateTotalPrice()
	{
		// The product is taken in long because valPrice is a UiLongValue; for example a price of
		// 1500 and a count of 3 gives 4500.
		purchase.valTotalPrice.val = purchase.valPrice.val * purchase.valPurchaseNum.val;
		// Redraws the total on its TextMesh; the value itself is already set.
		purchase.valTotalPrice.Update();
	}

	//==================================================
	// StartPurchaseConfirm( )
	//==================================================

	private void StartPurchaseConfirm()
	{
		// Captured as a local before the request, so the callback reports on the same exhibit even
		// if selectedItem changes while waiting.
		int listIndex = searchResult.selectedItem.listIndex;
		Talreria.Common.O.Shop.MyShopItemParam exhibit = exhibits[listIndex];
		// The request carries the exhibit's owner, exhibit id, item master and item numbers and
		// unit price as listed, with the count the player chose.
		CommManager.PurchaseMyShopItemParam param = new CommManager.PurchaseMyShopItemParam
		{
			ownerUserNo = exhibit.ownerUserNo,
			exhibitId = exhibit.exhibitId,
			masterNo = exhibit.item.masterno,
			itemNo = exhibit.item.itemno,
			price = exhibit.price,
			num = purchase.valPurchaseNum.val,
		};
		// Input stays off until AfterPurchase, so taps during the request are dropped and cannot
		// send a second one.
		inputManager.EnableInput(false);
		// Only the result ID and the captured index reach AfterPurchase; the response body is not
		// read.
		CommHandler.Instance.PurchaseMyShopItem(LobbyScene.CharaNO, param, (result, response) => AfterPurchase(result.resultID, listIndex));
	}

	//==================================================
	// UpdatePurchaseConfirm( )
	//==================================================

	private void UpdatePurchaseConfirm()
	{
	}

	//==================================================
	// EndPurchaseConfirm( )
	//==================================================

	private void EndPurchaseConfirm()
	{
	}

	//==================================================
	// MessageControlPurchaseConfirm( )
	//==================================================

	private void MessageControlPurchaseConfirm(string message, object parameter)
	{
	}

	//==================================================
	// DoRarityPass( )
	//==================================================

	private void DoRarityPass()
	{
	}

	//==================================================
	// AfterPurchase( )
	//==================================================

	private void AfterPurchase(CommManager.ResultID result, int listIndex)
	{
		// Input is turned back on whatever the result, including a failed purchase.
		inputManager.EnableInput(true);
		// The exhibits list is not replaced until the next search, so listIndex still points at
		// the exhibit that was bought.
		Debug.Log("[myshop] purchase of " + exhibits[listIndex].item.name + ": " + result);
		// Back to the results, searched again: a bought exhibit is gone.
		sceneManager.Move(StateID.SearchResult);
	}

	//==================================================
	// StartSalesConfirm( )
	//==================================================

	private void StartSalesConfirm()
	{
	}

	//==================================================
	// UpdateSalesConfirm( )
	//==================================================

	private void UpdateSalesConfirm()
	{
	}

	//==================================================
	// EndSalesConfirm( )
	//==================================================

	private void EndSalesConfirm()
	{
	}

	//==================================================
	// MessageControlSalesConfirm( )
	//==================================================

	private void MessageControlSalesConfirm(string message, object parameter)
	{
	}

	//==================================================
	// RegistSalesItem( )
	//==================================================

	private void RegistSalesItem(int index)
	{
	}

	//==================================================
	// ClearSalesItemList( )
	//==================================================

	private void ClearSalesItemList()
	{
	}


	//==================================================
	// StartSearchCondition( )
	//==================================================

	private void StartSearchCondition()
	{
		// Built only on the first visit; later visits keep the rarity the player last set for as
		// long as this scene lives.
		if (searchCondition.valRarity == null)
		{
			searchCondition.valRarity = new UiValue { val = MIN_RARITY, minValue = MIN_RARITY, maxValue = MAX_RARITY, text = searchCondition.textRarity };
		}
		// Draws the current rarity even when the value already existed.
		searchCondition.valRarity.Update();
		// Through the map, the search button moves to SearchResult, which sends the search.
		inputManager.Add("SearchButton", OnPushedMove);
		// rotate is false, so the rarity stops at its bounds instead of wrapping: pressing down at
		// 1 stays 1, pressing up at 10 stays 10.
		inputManager.Add("RarityDownButton", (message, parameter, callback, option) => { SubOnPushedButtonChangeValue(searchCondition.valRarity, -1, false); return false; });
		inputManager.Add("RarityUpButton", (message, parameter, callback, option) => { SubOnPushedButtonChangeValue(searchCondition.valRarity, 1, false); return false; });
	}

	//==================================================
	// UpdateSearchCondition( )
	//==================================================

	private void UpdateSearchCondition()
	{
	}

	//==================================================
	// EndSearchCondition( )
	//==================================================

	private void EndSearchCondition()
	{
		// Removes exactly the three handlers StartSearchCondition added.
		inputManager.Remove("SearchButton");
		inputManager.Remove("RarityDownButton");
		inputManager.Remove("RarityUpButton");
	}

	//==================================================
	// MessageControlSearchCondition( )
	//==================================================

	private void MessageControlSearchCondition(string message, object parameter)
	{
	}

	//==================================================
	// SetSearchParam( )
	//==================================================

	private void SetSearchParam(CommManager.SearchMyShopItemParam param)
	{
		// Only rarity goes into the request; the cast is from a value clamped to 1..10, so it is
		// never negative.
		param.SetRarity((uint)searchCondition.valRarity.val);
	}

	//==================================================
	// DisableButtonInCategory( )
	//==================================================

	private void DisableButtonInCategory()
	{
	}

	//==================================================
	// EnableButtonInCategory( )
	//==================================================

	private void EnableButtonInCategory()
	{
	}

	//==================================================
	// EnableButtonGroup1( )
	//==================================================

	private void EnableButtonGroup1()
	{
	}

	//==================================================
	// EnableButtonGroup2( )
	//==================================================

	private void EnableButtonGroup2()
	{
	}


	//==================================================
	// StartSearchResult( )
	//==================================================

	private void StartSearchResult()
	{
		// A new parameter is built on every entry, so each visit to the results searches again
		// with the current condition.
		CommManager.SearchMyShopItemParam param = new CommManager.SearchMyShopItemParam();
		SetSearchParam(param);
		// Input stays off until the response arrives, so no row or button acts on an unfilled
		// list.
		inputManager.EnableInput(false);
		// The sort order is sent as the uint value of searchCondition.findType, for example 2 for
		// Price.
		CommHandler.Instance.SearchMyShopItem(LobbyScene.CharaNO, param, (uint)searchCondition.findType, (result, response) =>
		{
			inputManager.EnableInput(true);
			// A failed result or a null item list both leave exhibits empty, so no row handlers
			// are added and later indexing finds nothing to select.
			exhibits = result.resultID == CommManager.ResultID.SUCCESS && response.itemList != null ? response.itemList : new List<Talreria.Common.O.Shop.MyShopItemParam>();
			Debug.Log("[myshop] search rarity " + param.rarity + ": " + (result.resultID == CommManager.ResultID.SUCCESS ? exhibits.Count + " found" : result.resultID.ToString()));
			// A row is picked by its number on the page.
			for (int i = 0; i < exhibits.Count && i < DISPLAY_NUM; i++)
			{
				Debug.Log("[myshop]   " + i + ": " + exhibits[i].item.name + " " + exhibits[i].price + " meseta");
				// Each row's key is its page number as text and its option is the same index,
				// which OnPushedSelect reads; with 14 exhibits only keys "0" to "9" are added.
				inputManager.Add(i.ToString(), OnPushedSelect, i);
			}
		});
	}

	//==================================================
	// UpdateSearchResult( )
	//==================================================

	private void UpdateSearchResult()
	{
	}

	//==================================================
	// EndSearchResult( )
	//==================================================

	private void EndSearchResult()
	{
		// All ten keys are removed whatever the result count; Dictionary.Remove on an absent key
		// simply returns false.
		for (int i = 0; i < DISPLAY_NUM; i++)
		{
			inputManager.Remove(i.ToString());
		}
	}

	//==================================================
	// MessageControlSearchResult( )
	//==================================================

	private void MessageControlSearchResult(string message, object parameter)
	{
	}

	//==================================================
	// RegistItemIconTable( )
	//==================================================

	private void RegistItemIconTable()
	{
	}

	//==================================================
	// ClearSearchResultItemList( )
	//==================================================

	private void ClearSearchResultItemList()
	{
	}


	//==================================================
	// StartCategoryList( )
	//==================================================

	private void StartCategoryList()
	{
	}

	//==================================================
	// StartSubCategoryList( )
	//==================================================

	private void StartSubCategoryList()
	{
	}

	//==================================================
	// StartAttributeList( )
	//==================================================

	private void StartAttributeList()
	{
	}


	//==================================================
	// StartSelectList( )
	//==================================================

	private void StartSelectList()
	{
	}

	//==================================================
	// UpdateSelectList( )
	//==================================================

	private void UpdateSelectList()
	{
	}

	//==================================================
	// EndSelectList( )
	//==================================================

	private void EndSelectList()
	{
	}

	//==================================================
	// MessageControlSelectList( )
	//==================================================

	private void MessageControlSelectList(string message, object parameter)
	{
	}

	//==================================================
	// RegistSelectListItem( )
	//==================================================

	private void RegistSelectListItem(int index, string text)
	{
	}

	//==================================================
	// ClearSelectList( )
	//==================================================

	private void ClearSelectList()
	{
	}


	//==================================================
	// StartTop( )
	//==================================================

	private void StartTop()
	{
		// Through the map this button moves to SearchCondition.
		inputManager.Add("PurchaseButton", OnPushedMove);
	}

	//==================================================
	// UpdateTop( )
	//==================================================

	private void UpdateTop()
	{
	}

	//==================================================
	// EndTop( )
	//==================================================

	private void EndTop()
	{
		inputManager.Remove("PurchaseButton");
	}

	//==================================================
	// MessageControlTop( )
	//==================================================

	private void MessageControlTop(string message, object parameter)
	{
	}

	//==================================================
	// SubPushedButtonReturnToLobby( )
	//==================================================

	private void SubPushedButtonReturnToLobby(object parameter, bool bTop, Action callback, object option)
	{
		// Only bTop is used; the other arguments are passed through unused.
		GotoLobbyScene(bTop);
	}

	/// <summary>A button of the transition map moves to its state.</summary>
	private bool OnPushedMove(string message, object parameter, Action callback, object option)
	{
		// The message is the button's name, which the transition map turns into a state.
		sceneManager.Move(message);
		return false;
	}

	/// <summary>A search result row (its index the option) is picked for purchase.</summary>
	private bool OnPushedSelect(string message, object parameter, Action callback, object option)
	{
		// The option is the boxed row index given to Add in StartSearchResult, so this unboxing
		// cast needs an int there.
		int index = (int)option;
		Talreria.Common.O.Item.CharaItemCommon item = exhibits[index].item;
		// The price is cast to ulong for the item data; listIndex keeps the link back into
		// exhibits for the purchase screens.
		searchResult.selectedItem = new ItemDetailCommonData
		{
			commonData = new Parameter.Item.CommonData { ItemNO = item.itemno, Name = item.name, Rarity = item.rarity, Price = (ulong)exhibits[index].price },
			listIndex = index,
		};
		// Purchase is not on the stack at this point, so it is pushed above SearchResult and
		// ReturnButton comes back to the results.
		sceneManager.Move(StateID.Purchase);
		return false;
	}

	//==================================================
	// SubOnPushedButtonChangeValue( )
	//==================================================

	private void SubOnPushedButtonChangeValue(UiValue iVal, int add, bool rotate)
	{
		// range counts both ends: min 1 and max 10 give 10.
		int range = iVal.maxValue - iVal.minValue + 1;
		// With rotate, min 1, max 10, val 1 and add -1: (1 - 1 - 1) % 10 is -1, plus 10 is 9, % 10
		// is 9, so val becomes 10; the extra + range keeps C#'s negative remainder from going out
		// of range. Without rotate, the value is clamped instead.
		iVal.val = rotate ? iVal.minValue + ((iVal.val - iVal.minValue + add) % range + range) % range
			: Math.Max(iVal.minValue, Math.Min(iVal.maxValue, iVal.val + add));
		// Redraws the new value; the UiValue needs its text set or this call throws.
		iVal.Update();
	}

	//##################################################
	//##################################################
	// 内部クラス
	//##################################################
	//##################################################

	//==================================================
	// キーワード検索結果クラス
	//==================================================

	[Serializable]
	private class KeywordResult
	{
		public GameObject						window;			//!< ウィンドウオブジェクト
		public GameObject						listItem;		//!< 評価リストアイテム
		public ScrollTable						scrollTable;	//!< スクロールテーブル
		public TextMesh							textPage;		//!< 表示中ページ
		public GameObject						notFound;		//!< 検索結果が見つからなかったときに表示するオブジェクト

		[HideInInspector]
		public InnerState						state;			//!< FSMステート
		[HideInInspector]
		public ItemPartialMatch					result;			//!<　検索結果
		[HideInInspector]
		public int								currentPage;	//!< 現在表示しているページ
		[HideInInspector]
		public int								pageNum;		//!< ページ数
		[HideInInspector]
		public bool								dirty;			//!< 設定値に変更があったかどうか
		[HideInInspector]
		public float							scrollInitialY;	//!< 展示品表示用スクロールバーの初期Y座標
		[HideInInspector]
		public bool								initialized;	//!< 初期化済みか
		[HideInInspector]
		public KeywordType						keywordType;	//!< キーワード検索タイプ
	}

	//==================================================
	// 購入画面クラス
	//==================================================

	[Serializable]
	private class Purchase
	{
		public GameObject						window;				//!< ウィンドウオブジェクト
		public ItemDetailWindowUI				itemDetail;			//!< 選択中のアイテム情報ボックス
		public TextMesh							textPrice;			//!< アイテム代金
		public TextMesh							textPurchaseNum;	//!< 購入数
		public TextMesh							textTotalPrice;		//!< 総額

		[HideInInspector]
		public UiLongValue valPrice;			//!< アイテム代金
		[HideInInspector]
		public UiValue valPurchaseNum;			//!< 購入数
		[HideInInspector]
		public UiLongValue valTotalPrice;		//!< 総額
		[HideInInspector]
		public InnerState state;				//!< FSMステート
	}

	//==================================================
	// 購入確認クラス
	//==================================================

	[Serializable]
	private class PurchaseConfirm
	{
		[HideInInspector]
		public InnerState state;				//!< FSMステート
	}

	//==================================================
	// 出品確認
	//==================================================

	[Serializable]
	private class SalesConfirm
	{
		public GameObject						window;			//!< ウィンドウオブジェクト
		public GameObject						salesItem;		//!< 出品品リストアイテム
		public ScrollTable						salesTable;		//!< 出品品リストスクロールテーブル

		[HideInInspector]
		public InnerState state;				//!< FSMステート
	}

	//==================================================
	// 条件設定クラス
	//==================================================

	[Serializable]
	private class SearchCondition
	{
		public GameObject						window;						//!< ウィンドウオブジェクト
		public GameObject						buttonCategory;				//!< 「分類」ボタン
		public GameObject						buttonSubCategory;				//!< 「小分類」ボタン
		public GameObject						buttonAttribute;			//!< 「属性」ボタン
		public GameObject						buttonAttributeValueL;		//!< 「属性値を下げる」ボタン
		public GameObject						buttonAttributeValueR;		//!< 「属性値を上げる」ボタン
		public GameObject						buttonReinforceValueL;		//!< 「強化値を下げる」ボタン
		public GameObject						buttonReinforceValueR;		//!< 「強化値を上げる」ボタン
		public GameObject						buttonAbilityNumL;			//!< 「能力発動Lvを下げる」ボタン
		public GameObject						buttonAbilityNumR;			//!< 「能力発動Lvを上げる」ボタン
		public GameObject						buttonPotential;			//!< 「潜在解放」ボタン
		public UITextField						textItemName;				//!< 「アイテム名」入力欄
		public UITextField						textAbilityName;			//!< 「能力名」入力欄
		public TextMesh							textSpecifiedCategory;		//!< 指定中の分類
		public TextMesh							textSpecifiedSubCategory;	//!< 指定中の小分類
		public TextMesh							textSpecifiedAttribute;		//!< 指定中の属性
		public TextMesh							textAttribute;				//!< 属性値
		public TextMesh							textReinforce;				//!< 強化値
		public TextMesh							textAbility;				//!< 能力発動Lv
		public TextMesh							textRarity;					//!< 希少度
		public TextMesh							textPotential;				//!< 潜在解放
		public UITextField						textMinValue;				//!< 価格下限
		public UITextField						textMaxValue;				//!< 価格上限

		[HideInInspector]
		public UiValue							valAttribute;				//!< 属性値
		[HideInInspector]
		public UiValue							valReinforce;				//!< 強化値
		[HideInInspector]
		public UiValue							valAbility;					//!< 能力発動Lv
		[HideInInspector]
		public UiValue							valRarity;					//!< 希少度
		[HideInInspector]
		public UiBool							bPotential;					//!< 潜在解放

		// ←ここまではUIStateのビュー

		[HideInInspector]
		public SelectCategoryType				category;					//!< 分類
		[HideInInspector]
		public SubCategoryWeapon				subWeapon;					//!< 武器小分類
		[HideInInspector]
		public SubCategoryUnit					subUnit;					//!< ユニット
		[HideInInspector]
		public SubCategoryCostume				subCostume;					//!< 全身装備小分類
		[HideInInspector]
		public SubCategoryItem					subItem;					//!< アイテム小分類
		[HideInInspector]
		public SubCategoryDisc					subDisc;					//!< ディスク小分類
		[HideInInspector]
		public SubCategoryOther					subOther;					//!< その他小分類
		[HideInInspector]
		public SelectAttributeType				attribute;					//!< 属性
		public FindType							findType;					//!< 並び替え
		[HideInInspector]
		public InnerState						state;						//!< FSMステート

		// ここに独自イベント
		public void UpdateCategory(string text)
		{
		}

		public void UpdateSubCategory(string text)
		{
		}

		public void UpdateAttribute(string text)
		{
		}

		public void OnCategoryChanged()
		{
		}
	}

	//==================================================
	// 検索結果クラス
	//==================================================

	[Serializable]
	private class SearchResult
	{
		[HideInInspector]
		public const int MAX_LIST_NUM = 5;

		public GameObject						window;				//!< ウィンドウオブジェクト
		public ItemUI							itemUIPrefab;
		[HideInInspector]
		public List<ItemUI>						itemIconList;		//!< 6 * MAX_LIST_NUM
		public ScrollTable						SearchResultTable;	//!< スクロールテーブル

		[HideInInspector]
		public ItemDetailCommonData				selectedItem;		//!< タップしたアイテムの情報
		[HideInInspector]
		public InnerState						state;				//!< FSMステート
	}

	/// <summary>
	/// Pairs the item data shown for a tapped result row with that row's position in the exhibits
	/// list.
	/// </summary>
	public class ItemDetailCommonData
	{
		public Parameter.Item.CommonData commonData;
		/// <summary>
		/// Index into LobbyMyShopScene.exhibits, used by StartPurchase and StartPurchaseConfirm.
		/// </summary>
		public int listIndex;
	}

	//==================================================
	// カテゴリ選択クラス
	//==================================================

	[Serializable]
	private class SelectList
	{
		public GameObject						window;			//!< ウィンドウオブジェクト
		public GameObject						listItem;		//!< リストアイテム
		public ScrollTable						scrollTable;	//!< スクロールテーブル

		[HideInInspector]
		public SelectListType					type;			//!< 選択タイプ
	}

	//==================================================
	// トップ画面クラス
	//==================================================

	[Serializable]
	private class Top
	{
		public GameObject						windowTop;		//!< ウィンドウオブジェクト
	}

	//==================================================
	// FSM Status
	//==================================================

	private enum InnerState
	{
		Start,
		Init,
		BeginUI,
		MainUI,
		EndUI,
		Finish,
	}

	/// <summary>
	/// The int values are the indexes into the scene's Typedefine.State, so their order must match
	/// the Add calls in CallAwake.
	/// </summary>
	private enum StateID
	{
		Top,
		SalesConfirm,
		SearchCondition,
		SearchResult,
		KeywordResultItemName,
		KeywordResultAbilityName,
		SelectCategory,
		SelectSubCategory,
		SelectAttribute,
		Purchase,
		PurchaseConfirm,
		/// <summary>
		/// Max is the count of real states; None sits outside the 0..Max range.
		/// </summary>
		Max,

		None = -1,
	}

	private enum BranchID
	{
		None,
		CommunicationPurchase,
		CommunicationSale,
	}

	//==================================================
	// 並び替え
	//==================================================
	public enum FindType
	{
		None,
		Exhibition,		//!< 展示時間が短い順
		Price,			//!< 価格が安い順
	};

	//==================================================
	// キーワード検索タイプ
	//==================================================

	private enum KeywordType
	{
		None,
		ItemName,
		AbilityName,
	};

	//==================================================
	// カテゴリ（分類）
	//==================================================

	private enum SelectCategoryType
	{
		NotSpecified,			//!< 指定なし
		Weapon,					//!< 武器
		Unit,					//!< ユニット
		CostumeParts,			//!< 全身装備パーツ
		Camouflage,				//!< 迷彩
		Item,					//!< アイテム
		Disc,					//!< ディスク
		RoomGoods,				//!< 家具
		OrderItem,				//!< 依頼品
		Other,					//!< その他

		Num
	};

	//==================================================
	// サブカテゴリ（小分類）
	//==================================================

	private enum SubCategoryWeapon
	{
		NotSpecified,			//!< 指定なし
		Sword,					//!< ビームソード
		WiredLance,				//!< ワイヤードランス
		Partizan,				//!< パルチザン
		TwinDagger,				//!< 双頭ナイフ
		DoubleSaber,			//!< ダブルセイバー
		Knuckle,				//!< パイルバンカー
		GunSlash,				//!< ガンスラッシュ
		Katana,					//!< 刀
		AssaultRifle,			//!< アサルトライフル
		Launcher,				//!< ランチャー
		TwinMachineGun,			//!< 双頭デュアルマシンガン
		CompoundBow,			//!< 複合兵装装備ボウガン
		Rod,					//!< ロッド
		Talis,					//!< タリス
		Wand,					//!< ワンド

		Num
	};

	private enum SubCategoryUnit
	{
		NotSpecified = 0,		//!< 指定なし
		Rear,					//!< 後衛ユニット
		Arm,					//!< 腕部ユニット
		Leg,					//!< 脚部ユニット
		Sub,					//!< サブユニット

		Num
	};

	private enum SubCategoryCostume
	{
		NotSpecified = 0,		//!< 指定なし
		Costume,				//!< 全身装備
		Body,					//!< 胴体パーツ
		Arm,					//!< 腕部パーツ
		Leg,					//!< 脚部パーツ

		Num
	};

	private enum SubCategoryItem
	{
		NotSpecified,			//!< 指定なし
		Recovery,				//!< 回復アイテム
		Boost,					//!< ブーストアイテム
		Ticket,					//!< チケット

		Num
	};

	private enum SubCategoryDisc
	{
		NotSpecified,			//!< 指定なし
		Sword,					//!< ビームソード
		WiredLance,				//!< ワイヤードランス
		Partizan,				//!< パルチザン
		TwinDagger,				//!< 双頭ナイフ
		DoubleSaber,			//!< ダブルセイバー
		Knuckle,				//!< パイルバンカー
		GunSlash,				//!< ガンスラッシュ
		Katana,					//!< 刀
		AssaultRifle,			//!< アサルトライフル
		Launcher,				//!< ランチャー
		TwinMachineGun,			//!< 双頭デュアルマシンガン
		CompoundBow,			//!< 複合兵装装備ボウガン
		Fire,					//!< 炎属性のみ
		Ice,					//!< 氷属性のみ
		Thunder,				//!< 雷属性のみ
		Wind,					//!< 風属性のみ
		Light,					//!< 光属性のみ
		Dark,					//!< 暗属性のみ

		Num
	};

	private enum SubCategoryOther
	{
		NotSpecified,			//!< 指定なし
		Pass,					//!< ギルドパス
		MagDevice,				//!< マグデバイス
		ReformGoods,			//!< リフォーム品
		MusicDisk,				//!< 音楽ディスク
		Tool,					//!< 生産ツール

		Num
	};

	//==================================================
	// 属性
	//==================================================

	private enum SelectAttributeType
	{
		NotSpecified,			//!< 指定なし
		Fire,					//!< 炎属性
		Ice,					//!< 氷属性
		Thunder,				//!< 雷属性
		Wind,					//!< 風属性
		Light,					//!< 光属性
		Dark,					//!< 暗属性

		Num
	};

	//==================================================
	// UIのカテゴリタイプ（カテゴリとは違う）
	//==================================================

	private enum SelectListType
	{
		Category,				//!< カテゴリ選択
		SubCategory,			//!< 小分類選択
		Attribute,				//!< 属性選択
		Num
	};

	//==================================================
	// レアリティによって「素材」or「武器」を通過にする
	//==================================================

	private enum PassType
	{
		Default,
		PassOK,
		PassNG,
	}

	//==================================================
	// 変数設定用内部クラス
	//==================================================

	private class UiValue
	{
		public int val;
		public int minValue;
		public int maxValue;
		public TextMesh text;

		public void Update()
		{
			// Writes the plain number into the bound TextMesh; min and max are not checked here,
			// so callers clamp first.
			this.text.text = String.Format("{0}", this.val);
		}
	}

	private class UiLongValue
	{
		public long val;
		public long minValue;
		public long maxValue;
		public TextMesh text;

		private uint iColor;
		private bool comma;

		public void Update()
		{
			// Formats the long value with no separators, for example 4500 as "4500".
			this.text.text = String.Format("{0}", this.val);
		}

		public void SetTextColor(uint r, uint g, uint b, uint a)
		{
		}

		public void SetComma(bool enable)
		{
		}
	}

	private class UiBool
	{
		public bool val;
		public string falseString;
		public string trueString;
		public TextMesh text;

		public void Update()
		{
		}
	}

	//==================================================
	// 入力管理
	//==================================================

	private class InputManager
	{
		/// <summary>
		/// One registered handler together with the option it gets back on every call.
		/// </summary>
		public class InputHandle
		{
			public InputCallback function;
			public object option;
		}

		/// <summary>
		/// The bool return tells the manager whether to keep input blocked until the handler calls
		/// the given callback.
		/// </summary>
		public delegate bool InputCallback(string message, object parameter, Action callback, object option);

		/// <summary>
		/// One handler per message name; only messages with an entry are acted on.
		/// </summary>
		private Dictionary<string, InputHandle> functionMap;

		/// <summary>
		/// Set by EnableInput, for example while a server request is in flight.
		/// </summary>
		private bool disableInput;			//!< UI移行用の無効化フラグ
		/// <summary>
		/// Set from a handler's return value and cleared only by the callback that handler
		/// received.
		/// </summary>
		private bool tempDisableInput;		//!< イベント中の一時的な無効化フラグ

		public void Update()
		{
		}

		public void Add(string message, InputCallback function, object option = null)
		{
			// The indexer replaces any handler already under that name, so adding twice keeps the
			// last one.
			functionMap[message] = new InputHandle { function = function, option = option };
		}

		public void Remove(string message)
		{
			// Removing a name that has no handler does nothing.
			functionMap.Remove(message);
		}

		public void Reset()
		{
			// Creates a new dictionary, dropping every handler, and clears both block flags.
			functionMap = new Dictionary<string, InputHandle>();
			disableInput = false;
			tempDisableInput = false;
		}

		public void EnableInput(bool enable)
		{
			// Touches only the long-lived flag; a block set by a handler's return stays until its
			// callback runs.
			disableInput = !enable;
		}

		/// <summary>
		/// Runs the message's handler; a handler that returns true keeps input off until it calls
		/// the callback it was given.
		/// </summary>
		public void OnMessageControl(string message, object parameter)
		{
			InputHandle handle;
			// A message is dropped if either flag is set or no handler is registered under its
			// name.
			if (disableInput || tempDisableInput || !functionMap.TryGetValue(message, out handle))
			{
				return;
			}
			// The callback passed in clears the temporary block, so a handler that returns true
			// must call it later or input stays off.
			tempDisableInput = handle.function(message, parameter, () => tempDisableInput = false, handle.option);
		}
	}

	//==================================================
	// シーン管理
	//==================================================

	private class SceneManager
	{
		/// <summary>
		/// Button name to target state, filled by AddMap.
		/// </summary>
		private Dictionary<string, StateID>			transitionMap;	//!< 遷移用連想配列		
		/// <summary>
		/// The path of screens from the first one to the current one; the current screen is always
		/// the last element.
		/// </summary>
		private List<StateID>						sceneStack;		//!< 状態管理用スタック
		private Typedefine.State					state;

		/// <summary>The states' Start/Update/End/MessageControl sets, added in StateID order.</summary>
		public Typedefine.State State { get { return state; } }

		public void Initialize(StateID initState)
		{
			transitionMap = new Dictionary<string, StateID>();
			// The initial state is the stack's only element, so Back from it returns false.
			sceneStack = new List<StateID> { initState };
			// The runner starts on the same state that begins the stack.
			state = new Typedefine.State((int)initState);
		}

		public void AddMap(string assign, StateID nextState)
		{
			// A second call with the same name replaces the earlier target.
			transitionMap[assign] = nextState;
		}

		public void Reset()
		{
		}

		public void Move(string assign)
		{
			StateID nextState;
			// An unknown name is ignored: no state change and no stack change.
			if (transitionMap.TryGetValue(assign, out nextState))
			{
				Move(nextState);
			}
		}

		/// <summary>
		/// Moving to a state already on the stack returns to it (the screens above it leave the
		/// stack); any other is pushed.
		/// </summary>
		public void Move(StateID nextState)
		{
			// A search from the bottom; each state appears at most once, because Move only pushes
			// states not already present.
			int index = sceneStack.IndexOf(nextState);
			if (index >= 0)
			{
				// With stack [Top, SearchCondition, SearchResult, Purchase], moving to
				// SearchResult finds index 2 and removes one entry, leaving [Top, SearchCondition,
				// SearchResult].
				sceneStack.RemoveRange(index + 1, sceneStack.Count - index - 1);
			}
			else
			{
				sceneStack.Add(nextState);
			}
			// The runner is told of the new state in both cases, including a move back down the
			// stack.
			state.Next((int)nextState);
		}

		/// <summary>Returns to the screen below the current one; false on the first screen.</summary>
		public bool Back()
		{
			// With a single entry there is nothing below the current screen.
			if (sceneStack.Count < 2)
			{
				return false;
			}
			// Moves to the entry below the top, which through the IndexOf branch drops the current
			// screen from the stack.
			Move(sceneStack[sceneStack.Count - 2]);
			return true;
		}
	}
}
