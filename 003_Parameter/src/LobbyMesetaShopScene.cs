using Earth;
using Master;
using MasterData;
using Network;
using Talreria.Common.O.Param.Recycle;
using Talreria.Common.O.Response;
using Talreria.Common.O.Rpc;
using Talreria.Common.O.Rpc.Error.Recycle;
using Talreria.Common.O.Type.Recycle;
using Param;
using Parameter;
using Parameter.Item.Chip;
using ProtocolEnums;
using RecycleShop;
using SerializeData;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lobby shop scene covering four states: the top screen, chip sale, item sale and the recycle
/// shop. Each state has its own Start, Update, End and MessageControl methods.
/// </summary>
public class LobbyMesetaShopScene : MenuBaseScene
{
    private Typedefine.State state;

    [SerializeField]
    private LobbyGuide guide;

    [SerializeField]
    private UICommonButton ReturnTopButton;

    [SerializeField]
    private UICommonButton DecisionButton;

    [SerializeField]
    private UICommonButton DecisionNegativeButton;

    [SerializeField]
    private UICommonButton ReturnButton;

    [SerializeField]
    private BarMoneyUI BarMoney;

    [SerializeField]
    private GameObject HeaderMenuTitle;

    private bool isList;

    /// <summary>
    /// Stores a StateID, so it can hold None (-1) before any state has been entered.
    /// </summary>
    private StateID previouseState;

    private GlobalTutorial.PlayerList tutorialList;

    [SerializeField]
    private LobbyMesetaShopScene.RecycleShop recycleShop;

    /// <summary>
    /// Products are split into item and chip lists, which match the itemList and chipList values of
    /// RecycleState.
    /// </summary>
    private List<RecycleShopProduct> itemList;

    private List<RecycleShopProduct> chipList;

    private LobbyMesetaShopScene.RecycleState rs;

    private RecycleShopProduct selectedProduct;

    /// <summary>
    /// Item and chip selections are kept apart, so code that clears one selection does not clear
    /// the other.
    /// </summary>
    private List<global::SaleItem.SaleItemData> selectedMyPackItemList;

    private List<global::SaleItem.SaleItemData> selectedMyPackChipList;

    private LobbyMesetaShopScene.WindowHelp windowHelp;

    [SerializeField]
    private LobbyMesetaShopScene.SaleChip saleChip;

    private bool isDetailChip;

    /// <summary>
    /// Paired flags for the chip and item sides; each side keeps its own opened, detail and
    /// communicating state.
    /// </summary>
    private bool isOpenedChipWindow;

    private bool isChipCommunicating;

    [SerializeField]
    private LobbyMesetaShopScene.SaleItem saleItem;

    private bool isDetailItem;

    private bool isOpenedItemWindow;

    private bool isItemCommunicating;

    [SerializeField]
    private LobbyMesetaShopScene.Top top;

    public LobbyMesetaShopScene()
    {
    }

    private void ChipPackExpandCallback()
    {
    }

    private void CreateMaterialChipList()
    {
    }

    private void EndRecycleShop()
    {
    }

    private void EndSaleChip()
    {
    }

    private void EndSaleItem()
    {
    }

    private void EndTop()
    {
    }

    /// <summary>
    /// Takes a callback so the caller can continue after the product list has been fetched.
    /// </summary>
    private void GetRecycleShopProductList(Action _callback)
    {
    }

    private void GotoItemLabScene()
    {
    }

    /// <summary>
    /// bTop selects between the two ways of returning to the lobby.
    /// </summary>
    private void GotoLobbyScene(bool bTop)
    {
    }

    private void GotoTitleScene()
    {
    }

    /// <summary>
    /// Takes a single RecycleShopItem, so it is called once per item.
    /// </summary>
    private void ItemSerializeForRecycleShop(RecycleShopItem _item)
    {
    }

    protected override void CallAwake()
    {
        // One Start/Update/End/MessageControl set per StateID, in its order; the top comes first.
        state = new Typedefine.State((int)StateID.Top);
        state.Add(StartTop, UpdateTop, EndTop, MessageControlTop);
        state.Add(StartSaleChip, UpdateSaleChip, EndSaleChip, MessageControlSaleChip);
        state.Add(StartSaleItem, UpdateSaleItem, EndSaleItem, MessageControlSaleItem);
        state.Add(StartRecycleShop, UpdateRecycleShop, EndRecycleShop, MessageControlRecycleShop);
    }

    protected override void CallMessage(string message, object parameter)
    {
        state.MessageControl(message, parameter);
    }

    protected override void CallStart()
    {
    }

    protected override void CallUpdate()
    {
        state.Update();
    }

    private void LateUpdate()
    {
    }

    private void MessageControlRecycleShop(string message, object parameter)
    {
    }

    private void MessageControlSaleChip(string message, object parameter)
    {
    }

    private void MessageControlSaleItem(string message, object parameter)
    {
    }

    private void MessageControlTop(string message, object parameter)
    {
    }

    public void OnSellDecideButton()
    {
    }

    private void OnSellDecideItem()
    {
    }

    private void RareChipContainOpenDialog()
    {
    }

    private void RareItemContainOpenDialog()
    {
    }

    private void RecycleItemToProduct()
    {
    }

    private void ResetData()
    {
    }

    private void SaveSellChip()
    {
    }

    private void SaveSellItem()
    {
    }

    private void SelectProductItem(int productID)
    {
    }

    private void SelectProductChip(int productID)
    {
    }

    private void SetSelectItemNum()
    {
    }

    private void SetCountSelectItem()
    {
    }

    private void SelectMyItem(global::SaleItem.SaleItemData sid)
    {
    }

    private void SelectMyChip(global::SaleItem.SaleItemData sid)
    {
    }

    private void CallbackTradeCancel()
    {
    }

    private void DecideProduct(RecycleShopProduct rsp)
    {
    }

    private void OnReturnRecycleShop()
    {
    }

    private void OnReturnSaleChip()
    {
    }

    private void SelectSaleChipCallback(long chipId)
    {
    }

    private void DetailSaleChipCallback(long chipId)
    {
    }

    private void OnReturnSaleItem()
    {
    }

    private void SetHeaderMenuTitle(string titleName)
    {
    }

    private void ShowDetailItemWindow(long _id)
    {
    }

    private void StartRecycleShop()
    {
    }

    private void StartSaleChip()
    {
    }

    private void StartSaleItem()
    {
    }

    private void StartTop()
    {
    }

    private void UpdateRecycleShop()
    {
    }

    private void UpdateSaleChip()
    {
    }

    private void UpdateSaleItem()
    {
    }

    private void UpdateTop()
    {
    }

    private void ViewDetailItem(Parameter.Item.CommonData item)
    {
    }

    private void ViewDetailChip(Parameter.Item.CommonData item)
    {
    }

    /// <summary>
    /// Serializable so its window references can be assigned in the inspector.
    /// </summary>
    [Serializable]
    private class RecycleShop
    {
        public GameObject window;

        public ChipRecycleShopWindow chipwindow;

        public ItemRecycleShopWindow itemWindow;

        public ItemDetailWindowUI itemDetailWindow;

        public WindowResult chipDetailWindow;

        public RecycleShopFooterBar footerBar;

        public GameObject symbolGoods;

        public GameObject symbolPack;

        public RecycleShop()
        {
        }
    }

    [Serializable]
    private class SaleChip
    {
        public ChipSaleWindow windowSaleChip;

        public WindowResult chipDetailWindow;

        public SaleChip()
        {
        }
    }

    [Serializable]
    private class SaleItem
    {
        public ItemPackWindow windowSaleItem;

        public ItemDetailWindowUI itemDetailWindow;

        /// <summary>
        /// Uses the same play, end and idle values as WindowHelp.
        /// </summary>
        public LobbyMesetaShopScene.SaleItem.TutorialState tState;

        public SaleItem()
        {
        }

        public enum TutorialState
        {
            play = 0,
            end = 1,
            idle = 2,
        }
    }

    [Serializable]
    private class Top
    {
        public GameObject windowTop;

        public GameObject balloon;

        public Top()
        {
        }
    }

    /// <summary>
    /// Zero means no branch, so a default-initialised value means no purchase or sale is in
    /// progress.
    /// </summary>
    private enum BranchID
    {
        None = 0,
        CommunicationPurchase = 1,
        CommunicationSale = 2,
    }

    /// <summary>
    /// Detail states (2, 3, 6, 7) each pair with a list or pack state. packOver (8) stands on its
    /// own.
    /// </summary>
    private enum RecycleState
    {
        itemList = 0,
        chipList = 1,
        itemListDetail = 2,
        chipListDetail = 3,
        itemPack = 4,
        chipPack = 5,
        itemPackDetail = 6,
        chipPackDetail = 7,
        packOver = 8,
    }

    /// <summary>
    /// Max (4) counts the real states and is not a state itself. None is -1, so it stays outside
    /// the range 0 to Max.
    /// </summary>
    private enum StateID
    {
        Top = 0,
        SaleChip = 1,
        SaleItem = 2,
        Recycle = 3,
        Max = 4,
        None = -1,
    }

    private enum WindowHelp
    {
        play = 0,
        end = 1,
        idle = 2,
    }
}
