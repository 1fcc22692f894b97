/*
 * Builds and runs the scrollable product list. Setup shows the cash balance, disables the decide
 * button, creates one ACChargeListItem row per product under the table, and only then initializes
 * the table and links the scroll bar. MessageControl takes three button messages. "Touch"
 * highlights the row under the scroll target and remembers its product. "Decide" saves that
 * product through a local message and forwards "Decide" to the ACChargeManager object. "Close"
 * closes the window and forwards "DecideCancel". The decide button stays disabled until a touch
 * matches a row.
 */
using UnityEngine;
using System.Collections.Generic;

using Talreria.Common.O.Response;

public class ACChargeListWindow : MonoBehaviour
{
  [SerializeField]
  private GameObject ListItemPrefab = null;
  [SerializeField]
  private UIScroll scroll = null;
  [SerializeField]
  private ScrollBar scrollBar = null;
  [SerializeField]
  private ScrollTable table = null;
  [SerializeField]
  private UIButton decideButton = null;
  [SerializeField]
  private TextMesh windowTitle = null;
  [SerializeField]
  private TextMesh arksCash = null;

  private string selectedProductID;
  private string selectedProductName;
  private uint selectedProductPrice;

  private List<GameObject> itemList;

  public void Setup(List<ChargeContent> products)
  {
    // Only the ID is cleared here; the stored name and price keep their old values until the next
    // matching touch overwrites them.
    selectedProductID = "";

    arksCash.text = string.Format(AppMain.getMessage(313), PlayerStatus.ArksCash.ToString());

    decideButton.Enabled = false;

    itemList = new List<GameObject>();
    // table.Init runs only after every row has been created and parented under the table.
    table.SMResetMonoBehaviourObject();

    for (int i = 0; i < products.Count; i++)
    {
      GameObject itemObject = Instantiate(ListItemPrefab) as GameObject;
      itemObject.transform.parent = table.transform;

      ACChargeListItem item = itemObject.GetComponent<ACChargeListItem>();
      item.Setup(products[i].ProductName, products[i].AC, products[i].ProductID, i);

      item.SetBGSprite(false);
      itemList.Add(itemObject);
    }

    table.Init();
    scrollBar.SetTargetScroll(scroll);
  }

  public void MessageControl(string message)
  {
    if (message == "Close")
    {
      AppMain.playSE(AppMain.DECIDE_CANCEL);

      AppMain.getInstance().getWindow(Window.ID.CHARGE_AC).OnDelegateHandler(GameWindow.WM_CLOSE);

      GameObject.Find("ACChargeManager").SendMessage("DecideCancel");

      return;
    }

    if (message == "Touch")
    {
      // Every row is unhighlighted first, so afterwards at most the row matching the scroll target
      // shows as selected. If no row matches, nothing is highlighted and the previously stored
      // product stays stored.
      for (int num = 0; num < itemList.Count; num++)
      {
        ACChargeListItem item = itemList[num].GetComponent<ACChargeListItem>();
        item.SetBGSprite(false);

        // The touched row is identified by comparing components with scroll.TargetObject's
        // ACChargeListItem.
        if (item == scroll.TargetObject.GetComponent<ACChargeListItem>())
        {
          decideButton.Enabled = true;

          ACChargeListItem tmp = scroll.TargetObject.GetComponent<ACChargeListItem>();

          selectedProductID = tmp.productID;
          selectedProductName = tmp.productName;
          selectedProductPrice = tmp.productPrice;

          item.SetBGSprite(true);
        }
      }

      return;
    }

    if (message == "Decide")
    {
      MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.YELLOW, str: selectedProductID);
      // The ID, name and price go out as strings, with the price converted by ToString, before the
      // manager is told to buy.
      MyDebug.sendOzelMessageToLocal("ACPl", null, "saveChargeItem", new string[]
      {
        selectedProductID,
        selectedProductName,
        selectedProductPrice.ToString()
      });

      // GameObject.Find looks the manager up by name, so the manager object must be named
      // ACChargeManager in the scene.
      GameObject.Find("ACChargeManager").SendMessage("Decide");

      return;
    }
  }
}
