using System;
using System.Linq;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;
using static UI.Common;
using UnityEngine;
using Common;

/// <summary>
/// Paid-currency shop scene run as a state machine with InMenu, Top, Shop, Charge and Premium
/// states. Incoming messages are routed to the handler of whichever state is current.
/// </summary>
public class LobbyACShopScene : MenuBaseScene
{
    private Typedefine.State state = new Typedefine.State ((int)StateID.None);

    [SerializeField]
    private LobbyGuide guide = null;

	[SerializeField]
	private UICommonButton ReturnTopButton = null;
	[SerializeField]
	private UICommonButton DecisionButton = null;
	[SerializeField]
	private UICommonButton DecisionNegativeButton = null;
	[SerializeField]
	private UICommonButton ReturnButton = null;
	
	[SerializeField]
	private BarMoneyUI BarMoney = null;

    private bool isList = true;

    // プレミアム詳細画面から戻る時に戻る画面を記憶しておく
    private StateID previouseState = StateID.None;

    // プレミアム情報
    [Serializable]
    private class Premium
    {
        public GameObject window;
        public GameObject windowExpirationDate;
        public GameObject balloon;

        public UICommonButton[] button;
        public GameObject[] ticketNumObj;
        public TextMesh[] ticketNumText;
        [HideInInspector]
        public int[] ticketNum;

        public TextMesh expirationDateCaption;
        public TextMesh expirationDateValue;
    }
    [SerializeField]
    private Premium premium = null;

    // オートチャージ情報
    [Serializable]
    private class Shop
    {
        public ACShopItemPackWindow windowACShop;
    };
    [SerializeField]
    private Shop shop = null;
    // ボタンを押して、アイテム一覧から詳細ウインドウを表示させているかどうか
    private bool isOpenedItemWindow = false;

    /// <summary>
    /// Switches between the item list and the item detail. While the detail is shown, any held list
    /// press is released first and the list is deactivated. On hiding the detail, the shop window
    /// is set up again and reloaded.
    /// </summary>
    public void ActiveShopItemDetail(bool active)
    {
		if (active){
			ScrollTableShop.ForceToUnPush();
		}
		GetComponentInChildren<ScrollTableShop>().Activate(!active);

        if( false == active ) {
            shop.windowACShop.Setup();
            shop.windowACShop.Reload();
        }
    }
	public void ReqestAcAddMoney(int itemNum)
	{
		shop.windowACShop.ReqestAcAddMoney(itemNum);
	}

    [Serializable]
    private class Top
    {
        public GameObject[] windowTop;
		public AtlasSprite[] acIcon;
		public GameObject balloon;
        public bool windowOpend = false;
		public enum  MenuType{
			Normal,
			Connected
		}
		public MenuType menuType = MenuType.Normal;
    }

    [SerializeField]
    private Top top = null;

	private GlobalTutorial.PlayerList tutorialPlayer;

    // シーン初期化
    protected override void CallAwake()
    {
		// The state table is rebuilt on every Awake. Every state that CallMessage routes to must
		// be registered here before the first Next.
		state = new Typedefine.State ((int)StateID.None);

		// Added in StateID order (InMenu, Top, Shop, Charge, Premium): State.Add's index is the id.
		state.Add (StartInMenu,
		                UpdateInMenu,
		                EndInMenu,
		                MessageControlInMenu);
		
		state.Add (StartTop,
		                UpdateTop,
		                EndTop,
		                MessageControlTop);
		
		state.Add (StartShop,
		                UpdateShop,
		                EndShop,
		                MessageControlShop);
		
		state.Add (StartCharge,
		                UpdateCharge,
		                EndCharge,
		                MessageControlCharge);
		
		state.Add (StartPremium,
		                UpdatePremium,
		                EndPremium,
		                MessageControlPremium);
		
		// 初期ステートをセット
		state.Next ((int)StateID.InMenu);
    }
	protected override void CallStart()
    {
		// Index 0 of windowTop is the Normal top window and index 1 the Connected one, so the
		// array needs at least two entries. Exactly one of the two is left active.
		switch (top.menuType )
		{
		case Top.MenuType.Normal:
			this.top.windowTop[1].SetActive(false);
			this.top.windowTop[0].SetActive(true);
			break;
		case Top.MenuType.Connected:
			this.top.windowTop[0].SetActive(false);
			this.top.windowTop[1].SetActive(true);
			break;
		}
		this.top.windowOpend = true;
		// Hands the menu type to the current event so the section flow can branch on it.
		GameSection.SetEventData (new Value(this.top.menuType));
		this.top.balloon.SetActive (true);
    }
    // シーン更新
	protected override void CallUpdate ()
	{
		state.Update ();
	}
	private void LateUpdate()
	{
		guide.Updated();	
	}
    // 指定メッセージ受信
    protected override void CallMessage(string message, object parameter)
    {
		// While the AC purchase shows a window, the buttons go to it.
		GameObject charge = GameObject.Find("ACChargeManager");
		if (charge != null && charge.GetComponent<ACChargeManager>().IsWindowShown)
		{
			charge.GetComponent<ACChargeManager>().MessageControl(message, parameter);
			return;
		}
		// The message goes to the current state's handler; no state trips the assert.
		if (state.Current >= (int)StateID.InMenu && state.Current < (int)StateID.Max) {
						state.MessageControl (message, parameter);
				} else {
						Debug.Assert (false);
				}

		if (guide.IsActiveSection ()) {
			// The current state's name is the key the guide receives.
			string actual = ((StateID)state.Current).ToString();
			guide.MessageControl (message, actual);
		} else {
			guide.MessageNoGuide (message);
		}
	}
	private void ReloadBarMoney()
	{
		BarMoney.ReloadMoney ();
	}
	// 「ホームへ戻る」処理関連
	private void GotoTitleScene ()
	{
		state.Next ((int)StateID.None);
	}
	
	private void GotoLobbyScene (bool bTop)
	{
		// While the top window is open, going back only restores top window 0 and the decision
		// buttons and stays in the scene. The lobby loads only when the top window is already
		// closed.
		if(top.windowOpend == true)
		{	
			top.windowTop[0].SetActive(true);
			top.windowTop[1].SetActive(false);
			top.windowOpend = false;
			
			DecisionButton.SetButtonActive(true);
			DecisionButton.SetVisible(true);
			DecisionNegativeButton.SetButtonActive(false);
			DecisionNegativeButton.SetVisible(false);
			GameSection.SetEventData(new Value(false));
			this.top.balloon.SetActive (true);
			return;
		}

		state.Next ((int)StateID.None);
		GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToMenuTop, false);
	}

    private void ResetData()
    {
		LobbyStateManager.SetState (LobbyStateManager.StateID.Aid);
    }

    // 動作状態：オートチャージの動作状態
    private void StartCharge()
    {
		isList = true;
		GetACShopInfo();
    }
    private void UpdateCharge()
    {
    }
    private void EndCharge()
    {
    }
    private void MessageControlCharge(string message, object parameter)
    {
		MessageControlShop(message, parameter);
    }


    private void StartInMenu()
    {
		// If the Connected top window is still visible on entering InMenu, the event is told so
		// again.
		if(top.windowTop[1].activeInHierarchy == true)
		{
			GameSection.SetEventData(new Value(true));
		}
    }

    private void UpdateInMenu()
    {
		// The menu waits while the guide runs a section; with none running, the top menu takes over.
		if (!guide.IsActiveSection())
		{
			state.Next ((int)StateID.Top);
		}

    }
    private void EndInMenu()
    {
    }
    private void MessageControlInMenu(string message, object parameter)
    {

    }


    private void StartPremium()
    {
	}
	
    private void UpdatePremium()
    {
        // The premium state does nothing itself; CallUpdate's state.Update advances the state
        // machine each frame.
    }
    private void EndPremium()
    {
        // Leaving premium always hides its window and balloon, whatever state comes next.
        premium.window.SetActive(false);
        premium.balloon.SetActive(false);
    }
    private void MessageControlPremium(string message, object parameter)
    {
    }

    /// <summary>
    /// _numArray needs one count per premium ticket kind, at least TICKET_PREMIUM_MAX entries. A
    /// count of 0 disables the button, 1 uses the single layout, and anything higher uses the count
    /// layout.
    /// </summary>
    private void SetTicketNum(int[] _numArray)
    {
        for (int i = 0; i < (int)ConsumeItemUtil.TicketKind.Max; i++)
        {
            premium.ticketNum[i] = _numArray[i];

            switch (premium.ticketNum[i])
            {
                case 0:
                    DisableTicketNumObj(i);
					premium.button[i].SetButtonActive(false);
					premium.button[i].SetButtonActive(false);
                    break;
                case 1:
                    DisableTicketNumObj(i);
                    SetTicketNumText(i, 1);
					premium.button[i].SetButtonActive(true);
					premium.button[i].SetButtonActive(true);
                    break;
                default:
                    EnableTicketNumObj(i);
                    SetTicketNumText(i, premium.ticketNum[i]);
					premium.button[i].SetButtonActive(true);
					premium.button[i].SetButtonActive(true);
                    break;
            }
        }
    }

    /// <summary>
    /// ticketNumObj holds two objects per ticket kind: entry index*2 is the single layout and entry
    /// index*2+1 the count layout. For example, kind 1 uses entries 2 and 3.
    /// </summary>
    private void EnableTicketNumObj(int _index)
    {
        premium.ticketNumObj[_index * 2 + 0].SetActive(false);
        premium.ticketNumObj[_index * 2 + 1].SetActive(true);
    }

    private void DisableTicketNumObj(int _index)
    {
        premium.ticketNumObj[_index * 2 + 0].SetActive(true);
        premium.ticketNumObj[_index * 2 + 1].SetActive(false);
    }

    private void SetTicketNumText(int _index, int _num)
    {
        // D2 pads to two digits, so 1 is shown as "×01".
        premium.ticketNumText[_index].text = String.Format("×{0:D2}", _num);
    }

    private void SetExpirationDate(DateTime _dt, bool _parseSuccess = true)
    {
        if (_parseSuccess)
        {
            // The year is padded to four digits and the other fields to two, with a full-width
            // space between date and time.
            premium.expirationDateValue.text = String.Format("{0:D4}/{1:D2}/{2:D2}　{3:D2}:{4:D2}", _dt.Year, _dt.Month, _dt.Day, _dt.Hour, _dt.Minute);
            premium.expirationDateValue.gameObject.SetActive(true);
        }
        else {
            // When parsing failed, the value is hidden instead of showing whatever _dt holds.
            premium.expirationDateValue.gameObject.SetActive(false);
        }
    }

    private void UsePremiumSequence(ConsumeItemUtil.TicketKind _kind)
    {
    }

    private void StartShop()
    {
		GetACShopInfo();
    }
    private void UpdateShop()
    {
    }
    private void EndShop()
    {
    }
    /// <summary>
    /// The footer stays under the shop window: its sub menu and return act as on the top menu.
    /// Any other message is a row's button of the shop window.
    /// </summary>
    private void MessageControlShop(string message, object parameter)
    {
		if (message == "BarThisisOut" || message == "ReturnButton")
		{
			MessageControlTop(message, parameter);
			return;
		}
		shop.windowACShop.Buy(message);
    }

    private void OnReturnSaleItem()
    {
    }

	/// <summary>
	/// ACショップの情報を取得する
	/// shopページで使い続けられる情報を取得しておく。
	/// </summary>
	private void GetACShopInfo() {
		shop.windowACShop.isShowing = true;
		ConsumeItemUtil.GetACShopItemList(items =>
		{
			shop.windowACShop.Items = items;
			shop.windowACShop.Reload();
		});
	}


	/// <summary>
	/// ボタンを押して、アイテム一覧から詳細ウインドウを表示させているかどうかを保持する
	/// </summary>
	/// <returns>The item detail window state.</returns>
	/// <param name="flg">If set to <c>true</c> flg.</param>
	public void SetOpenedItemDetailWindowState(bool flg) {
		isOpenedItemWindow = flg;
	}

	/// <summary>
	/// ボタンを押して、アイテム一覧から詳細ウインドウを表示させているかどうかを保持する
	/// </summary>
	/// <returns><c>true</c>, if item detail window state was gotten, <c>false</c> otherwise.</returns>
	public bool GetOpenedItemDetailWindowState() {
		return isOpenedItemWindow;
	}

	// トップ処理関連
	private void StartTop ()
	{
		previouseState = StateID.InMenu;
	}
	
	private void UpdateTop ()
	{

	}
	private void EndTop ()
	{
	}
	
	private void MessageControlTop (string message, object parameter)
	{
		// "ReturnButton" goes back (GotoLobbyScene). For "BarThisisOut", the parameter is compared
		// through its string form against the integer value of a TopSubMenu entry, so either an int
		// or its text matches. Any other value ends the state machine.
		if(message == "BarThisisOut") {
			if(parameter.ToString() == ((int)Definition.TopSubMenu.ReturnTop).ToString()) {
				OpenTopWindow();
			}else if(parameter.ToString() == ((int)Definition.TopSubMenu.Item1).ToString()) {
				guide.OnCallEventListener(LobbyGuide.EventListenerID.ItemManufacture1);
				top.windowTop[0].SetActive(false);
				GameSection.ChangeEvent("ShopItemManufacture");
				state.Next ((int)StateID.InMenu);
			}else if(parameter.ToString() == ((int)Definition.TopSubMenu.Item2).ToString()) {
				state.Next ((int)StateID.Charge);
				// Item2 opens the shop window on the currency tab and Item3 on the other tab. Both
				// hide top window 0 and the balloon so only the shop stays visible.
				shop.windowACShop.View.UIRoot.SetActive(true);
				shop.windowACShop.SetAcTab();
				top.windowTop[0].SetActive(false);
				top.balloon.SetActive (false);
			}else if(parameter.ToString() == ((int)Definition.TopSubMenu.Item3).ToString()) {
				state.Next ((int)StateID.Shop);
				shop.windowACShop.View.UIRoot.SetActive (true);
				shop.windowACShop.SetFunTab ();
				top.balloon.SetActive (false);
				top.windowTop[0].SetActive(false);
			}else if(parameter.ToString() == ((int)Definition.TopSubMenu.Item4).ToString()) {
				guide.OnCallEventListener(LobbyGuide.EventListenerID.Premium);
				state.Next ((int)StateID.Premium);
			}else{
				state.Next ((int)StateID.None);
			}
			
		}
		else if(message == "ReturnButton") {
			GotoLobbyScene(true);
		}
	}

	private void OpenTopWindow(){
		top.windowTop[0].SetActive(true);
		top.windowOpend = true;
		
		DecisionButton.SetButtonActive(false);
		DecisionButton.SetVisible(false);

		// The negative button is moved to the top-menu position, then turned off and back on.
		DecisionNegativeButton.SetPosition(new Vector3(0,8.4f,-900));
    	DecisionNegativeButton.SetButtonActive(false);
    	DecisionNegativeButton.SetVisible(false);
    	DecisionNegativeButton.SetButtonActive(true);
    	DecisionNegativeButton.SetVisible(true);

		//バルーン表示
		this.top.balloon.SetActive (true);
	}

    private enum BranchID
    {
        None = 0,
        CommunicationPurchase = 1,
        CommunicationSale = 2,
    }

    /// <summary>
    /// Max bounds the state table. None is -1, outside that range, and stands for no active state.
    /// </summary>
    private enum StateID
    {
        InMenu = 0,
        Top = 1,
        Shop = 2,
        Charge = 3,
        Premium = 4,
        Max = 5,
        None = -1,
    }
}
