namespace Talreria.Common.O
{
    /// <summary>
    /// One kept-back item: its stock kind, item kind and amount.
    /// </summary>
    public class BackItem
    {
        /// <summary>
        /// バックアイテムストック種別
        /// </summary>
        public int StockKind;
        /// <summary>
        /// バックアイテム種別
        /// </summary>
        public int BackItem1;
        /// <summary>
        /// バックアイテム値
        /// </summary>
        public int BackItemValue1;
    }
}
