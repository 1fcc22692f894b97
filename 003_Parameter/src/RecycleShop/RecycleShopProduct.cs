/*
 * One recycle-shop product: its ID, item data, count, premium and pickup flags, sort position and
 * condition name.
 */
using Parameter.Item;

namespace RecycleShop
{
    public class RecycleShopProduct
    {
        public int productID;

        public CommonData product;

        public int number;

        public bool isPremium;

        public bool isPickupItem;

        public int sortID;

        public string conditionName;

        public RecycleShopProduct()
        {
        }
    }
}
