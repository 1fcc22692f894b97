/*
 * Holds one exhibit of a My Shop search reply; SearchMyShopItemResponse.itemList carries a list of
 * these.
 */
namespace Talreria.Common.O.Shop
{
    /// <summary>
    /// マイショップの出品物1件: 出品者、出品ID、価格、在庫数と品物
    /// </summary>
    public class MyShopItemParam
    {
        public int ownerUserNo;
        public long exhibitId;
        public long price;
        public int num;
        public Talreria.Common.O.Item.CharaItemCommon item;
    }
}
