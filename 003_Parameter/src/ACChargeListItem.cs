/*
 * Shows one product row in the charge list. Setup stores the product's name, price and ID, takes
 * the row's label from a Japan string table entry chosen by the product name, and writes the price
 * with digit grouping. SetBGSprite switches the background and marker sprites between the selected
 * and unselected looks, and ACChargeListWindow calls it to move the highlight between rows.
 */
using UnityEngine;
using System.Collections.Generic;

public class ACChargeListItem : MonoBehaviour
{
  [SerializeField]
  private AtlasSprite bgSprite = null;

  [SerializeField]
  private GameObject pso2es = null;

  [SerializeField]
  private AtlasSprite itemNameSprite = null;

  [SerializeField]
  private AtlasSprite aciac = null;
 
  [SerializeField]
  private AtlasSprite baseLine = null;

  [SerializeField]
  private TextMesh priceText = null;

  [SerializeField]
  private GameObject button = null;

  internal string productID;
  internal string productName;
  internal uint productPrice;

  private bool isSelect;

  private Dictionary<string, string> acIdentifier;

  public void Setup(string name, long price, string id, int index)
  {
    isSelect = false;
    productName = name;
    productPrice = (uint)price;
    productID = id;

    acIdentifier = new Dictionary<string, string>();
    // The lookup replaces the dictionary created just above. When the lookup fails, the name label
    // keeps its old text and only the price is written.
    if (ContentsDatabase.Instance.StringTable.TryGetValue(ContentsVersion.Japan, 68, out acIdentifier))
    {
      // The key comes from the text after the first underscore, so a name "pack_small" gives
      // "acItem_small". With no underscore IndexOf returns -1, and the whole name is used.
      string aciType = productName.Substring(productName.IndexOf("_") + 1);
      string key = string.Format("acItem_{0}", aciType);

      // A missing or empty entry falls back to acItem_default. That key must exist, or the indexer
      // on the label assignment throws KeyNotFoundException.
      if (!acIdentifier.ContainsKey(key) || acIdentifier[key] == string.Empty)
      {
        key = "acItem_default";
        MyDebug.Log(production: false, isDevelopFP: false, color: MyDebug.Color.LIGHT_RED, str: string.Format("{0} نم acIdentifierدإ{1}", "IAP3_acChargeError", aciType));
      }

      itemNameSprite.text = acIdentifier[key];
    }

    // The format "#,0" groups thousands and drops decimals, so 1200 shows as 1,200 and 0 shows as
    // 0.
    priceText.text = string.Format("{0:#,0}", productPrice);
  }

  public void SetBGSprite(bool _isSelect)
  {
    isSelect = _isSelect;

    // Sprite index 1 is the selected background and 0 the unselected one; the marker sprite uses
    // 348 and 347 the same way.
    bgSprite.index = isSelect == true ? 1 : 0;
    aciac.index = isSelect == true ? 348 : 347;
  }

  public void SMResetMonoBehaviourObject()
  {

  }
}
