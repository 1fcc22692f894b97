/*
 * Static lookup tables keyed by item TypeID, holding resource strings, thumbnails and categories;
 * nothing here fills them, so each stays null until assigned.
 */
namespace Definition
{
    //アイテム定義ファイル用
    public static class ConstItem
    {
        public static System.Collections.Generic.Dictionary<Definition.Item.TypeID, string> unitDictionary;
        public static System.Collections.Generic.Dictionary<Definition.Item.TypeID, string> CostumePartsDictionary;
        public static System.Collections.Generic.Dictionary<Definition.Item.TypeID, string> StackItemDictionary;
        public static System.Collections.Generic.Dictionary<Definition.Item.TypeID, string> StackItemThumnailDictionary;
        /// <summary>
        /// Unlike the other tables, this one maps a TypeID to a ContentsDatabase.Category rather
        /// than to a string.
        /// </summary>
        public static System.Collections.Generic.Dictionary<Definition.Item.TypeID, ContentsDatabase.Category> StackItemCategoryDictionary;

        // 武器リソースパス
        public static System.Collections.Generic.Dictionary<Definition.Item.TypeID, string> weaponDictionary = null;
    }
}
