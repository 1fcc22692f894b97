/*
 * Runs the lobby shop as a four-state machine (top, chip sale, item sale, recycle). CallAwake
 * builds the machine, CallUpdate ticks it and CallMessage routes each message to the current
 * state's handler. Messages are button names or numbers, and numbers are parsed as product or item
 * numbers. Item sale gathers picked held items and sends them in one SaleItem request. Recycle
 * first fetches the product list, then takes a product and the items to hand in, and sends
 * RecycleItem. After a successful sale or recycle the selection is cleared and ViewPack fetches
 * character info again.
 */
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

public class LobbyMesetaShopScene : MenuBaseScene
{
    /// <summary>
    /// Built in CallAwake; CallUpdate and CallMessage only forward to it, so all per-state
    /// behaviour comes from the handler sets registered there.
    /// </summary>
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

    private StateID previouseState;

    private GlobalTutorial.PlayerList tutorialList;

    [SerializeField]
    private LobbyMesetaShopScene.RecycleShop recycleShop;

    private List<RecycleShopProduct> itemList;

    private List<RecycleShopProduct> chipList;

    private LobbyMesetaShopScene.RecycleState rs;

    /// <summary>
    /// Null means no product has been picked yet. In the recycle state this decides whether a
    /// numeric message picks a product or toggles a held item. It is cleared on entering the
    /// recycle state and after a successful recycle.
    /// </summary>
    private RecycleShopProduct selectedProduct;

    /// <summary>
    /// Created fresh in StartSaleItem and StartRecycleShop. SelectMyItem, SaveSellItem and
    /// DecideProduct all dereference it, so one of those Start methods must run before any item
    /// message arrives.
    /// </summary>
    private List<global::SaleItem.SaleItemData> selectedMyPackItemList;

    private List<global::SaleItem.SaleItemData> selectedMyPackChipList;

    private LobbyMesetaShopScene.WindowHelp windowHelp;

    [SerializeField]
    private LobbyMesetaShopScene.SaleChip saleChip;

    private bool isDetailChip;

    private bool isOpenedChipWindow;

    private bool isChipCommunicating;

    [SerializeField]
    private LobbyMesetaShopScene.SaleItem saleItem;

    private bool isDetailItem;

    private bool isOpenedItemWindow;

    /// <summary>
    /// True while a SaleItem request is pending; OnSellDecideItem ignores the decision while it is
    /// set, so one selection cannot be sent twice.
    /// </summary>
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

    private void GetRecycleShopProductList(Action _callback)
    {
        // On failure it logs and returns without calling _callback, so the earlier lists stay as
        // they were and nothing after the fetch runs.
        CommHandler.Instance.GetRecycleShopItemListAsync(LobbyScene.CharaNO, (result, response) =>
        {
            if (result.resultID != CommManager.ResultID.SUCCESS)
            {
                Debug.Log("[shop] recycle list: " + result.resultID);
                return;
            }
            // Both lists are replaced rather than cleared, so each successful fetch starts from
            // empty and sortID numbering restarts at 0.
            itemList = new List<RecycleShopProduct>();
            chipList = new List<RecycleShopProduct>();
            foreach (RecycleShopItem item in response.recycleShopItem)
            {
                ItemSerializeForRecycleShop(item);
            }
            // Runs only after every product has been added, so in the recycle state ViewPack sees
            // a complete itemList.
            _callback();
        });
    }

    private void GotoItemLabScene()
    {
    }

    private void GotoLobbyScene(bool bTop)
    {
        // true sends the ReturnToTop request and false sends ReturnToMenuTop; both go to
        // "LobbyScene".
        GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToMenuTop, false);
    }

    private void GotoTitleScene()
    {
    }

    private void ItemSerializeForRecycleShop(RecycleShopItem _item)
    {
        // sortID is taken from itemList.Count before the Add, giving arrival order: the first
        // product gets 0, the second 1, and so on. Only item number, name and rarity are copied
        // into CommonData; isPremium, isPickupItem and conditionName keep their defaults.
        RecycleShopProduct product = new RecycleShopProduct
        {
            productID = _item.productId,
            product = new Parameter.Item.CommonData { ItemNO = _item.item.itemno, Name = _item.item.name, Rarity = _item.item.rarity },
            number = _item.num,
            sortID = itemList.Count,
        };
        itemList.Add(product);
        Debug.Log("[shop] product " + product.productID + ": " + product.product.Name + " x" + product.number + " for " + _item.materialNum + " items");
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
        // Because each state's handler checks its own names, a message only acts where it is
        // handled; for example "Recycle" sent during item sale fails the number parse, matches no
        // button name and is ignored.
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
        // The product is picked first, then the held items handed in for it (both by number).
        long no;
        // Example: "12" with no product picked calls SelectProductItem(12); once a product is set,
        // "12" toggles held item 12 with a count of 1. The product number passes through an
        // unchecked int cast, so 4294967308 becomes 12.
        if (long.TryParse(message, out no))
        {
            // If the number matches no product, selectedProduct stays null and the next number is
            // again read as a product.
            if (selectedProduct == null)
            {
                SelectProductItem((int)no);
            }
            else
            {
                SelectMyItem(new global::SaleItem.SaleItemData(no, 1));
            }
        }
        else if (message == "DecisionButton")
        {
            // DecideProduct returns at once on null, so pressing decide before a product is picked
            // does nothing.
            DecideProduct(selectedProduct);
        }
        else if (message == "ReturnButton")
        {
            // Selections are not cleared here; StartRecycleShop resets them on the next entry.
            OnReturnRecycleShop();
        }
    }

    private void MessageControlSaleChip(string message, object parameter)
    {
    }

    private void MessageControlSaleItem(string message, object parameter)
    {
        // A held item arrives by its number.
        long no;
        if (long.TryParse(message, out no))
        {
            // Every pick counts as one unit; picking the same number again removes it (see
            // SelectMyItem).
            SelectMyItem(new global::SaleItem.SaleItemData(no, 1));
        }
        else if (message == "DecisionButton")
        {
            OnSellDecideItem();
        }
        else if (message == "ReturnButton")
        {
            OnReturnSaleItem();
        }
    }

    private void MessageControlTop(string message, object parameter)
    {
        // Only these four names are handled; any other message in the top state is ignored.
        switch (message)
        {
            case "SaleItem":
                state.Next((int)StateID.SaleItem);
                break;
            case "Recycle":
                state.Next((int)StateID.Recycle);
                break;
            case "ReturnTopButton":
                GotoLobbyScene(true);
                break;
            case "ReturnButton":
                GotoLobbyScene(false);
                break;
        }
    }

    public void OnSellDecideButton()
    {
    }

    private void OnSellDecideItem()
    {
        // Drops the request while a sale is pending, so repeated decide presses send only one
        // request.
        if (!isItemCommunicating)
        {
            SaveSellItem();
        }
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
        // An empty selection sends nothing and leaves isItemCommunicating false.
        if (selectedMyPackItemList.Count == 0)
        {
            return;
        }
        // ConvertAll keeps list order, so itemNOs[i] pairs with nums[i]; picks (5,1),(9,1) give
        // itemNOs {5,9} and nums {1,1}.
        long[] itemNOs = selectedMyPackItemList.ConvertAll(sid => sid.itemID).ToArray();
        uint[] nums = selectedMyPackItemList.ConvertAll(sid => (uint)sid.saleNum).ToArray();
        // Set before the request and cleared first in the callback whatever the result, so a
        // failed sale allows a retry. The selection is kept on failure, so the retry sends the
        // same items.
        isItemCommunicating = true;
        CommHandler.Instance.SaleItem(LobbyScene.CharaNO, itemNOs, nums, (result, response) =>
        {
            isItemCommunicating = false;
            Debug.Log("[shop] sale of " + string.Join(", ", Array.ConvertAll(itemNOs, no => no.ToString())) + ": " + result.resultID);
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                // On success the selection is emptied before the pack is fetched again.
                selectedMyPackItemList.Clear();
                ViewPack();
            }
        });
    }

    /// <summary>Gets what the character holds from the server and shows its meseta and items.</summary>
    private void ViewPack()
    {
        // The outcome is only written to the debug log: meseta first, then one line per item in
        // the pack. A failed result ends the callback with no output.
        CommHandler.Instance.GetCharaInfo(LobbyScene.CharaNO, (result, response) =>
        {
            if (result.resultID != CommManager.ResultID.SUCCESS)
            {
                return;
            }
            Debug.Log("[shop] meseta " + response.charaDetailInfo.meseta);
            foreach (Talreria.Common.O.Item.CharaItemCommon item in response.charaDetailInfo.itemsInPack)
            {
                Debug.Log("[shop]   item " + item.itemno + ": " + item.name + " (rarity " + item.rarity + ")");
            }
        }, null);
    }

    private void SelectProductItem(int productID)
    {
        // Gives null if the product list has not been fetched yet or if no product has this ID.
        selectedProduct = itemList == null ? null : itemList.Find(p => p.productID == productID);
        Debug.Log("[shop] product: " + (selectedProduct == null ? "none" : selectedProduct.product.Name));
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
        // Picking a selected item again takes it off the selection.
        int index = selectedMyPackItemList.FindIndex(s => s.itemID == sid.itemID);
        if (index >= 0)
        {
            selectedMyPackItemList.RemoveAt(index);
        }
        else
        {
            selectedMyPackItemList.Add(sid);
        }
        Debug.Log("[shop] selected: " + string.Join(", ", selectedMyPackItemList.ConvertAll(s => s.itemID.ToString()).ToArray()));
    }

    private void SelectMyChip(global::SaleItem.SaleItemData sid)
    {
    }

    private void CallbackTradeCancel()
    {
    }

    private void DecideProduct(RecycleShopProduct rsp)
    {
        if (rsp == null)
        {
            return;
        }
        // Built the same way as in SaveSellItem, but counts go out as int rather than uint.
        long[] itemNOs = selectedMyPackItemList.ConvertAll(sid => sid.itemID).ToArray();
        int[] nums = selectedMyPackItemList.ConvertAll(sid => sid.saleNum).ToArray();
        CommHandler.Instance.RecycleItem(LobbyScene.CharaNO, rsp.productID, itemNOs, nums, (result, response) =>
        {
            Debug.Log("[shop] recycle for " + rsp.product.Name + ": " + result.resultID);
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                // Clearing both means the next numeric message picks a product again.
                selectedMyPackItemList.Clear();
                selectedProduct = null;
                ViewPack();
            }
        });
    }

    private void OnReturnRecycleShop()
    {
        state.Next((int)StateID.Top);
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
        state.Next((int)StateID.Top);
    }

    private void SetHeaderMenuTitle(string titleName)
    {
    }

    private void ShowDetailItemWindow(long _id)
    {
    }

    private void StartRecycleShop()
    {
        // Reset before the fetch so that numbers are read as products. ViewPack is passed as the
        // callback, so the pack is shown only after the product list loads.
        selectedProduct = null;
        selectedMyPackItemList = new List<global::SaleItem.SaleItemData>();
        GetRecycleShopProductList(ViewPack);
    }

    private void StartSaleChip()
    {
    }

    private void StartSaleItem()
    {
        // Each entry into item sale discards any earlier selection.
        selectedMyPackItemList = new List<global::SaleItem.SaleItemData>();
        ViewPack();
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
    /// Serialized group of recycle-shop UI references that are assigned in the inspector through
    /// the recycleShop field.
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

        public LobbyMesetaShopScene.SaleItem.TutorialState tState;

        public SaleItem()
        {
        }

        /// <summary>
        /// Type of the tState field of the serialized SaleItem group.
        /// </summary>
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

    private enum BranchID
    {
        None = 0,
        CommunicationPurchase = 1,
        CommunicationSale = 2,
    }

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
    /// Top through Recycle (0 to 3) match the order in which CallAwake registers handler sets; Max
    /// is their count and None is -1.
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
