using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Items kept back for the user, with the account balances. The Get flags are 1 where the
    /// matching balance is to be taken over.
    /// </summary>
    public class GetBackItemListResponse : Response
    {
        public byte GetACBonus;
        public byte GetACmMessage;
        public byte GetRappyMessage;
        public int AC;
        public int FUN;
        public int Rappy;
        /// <summary>
        /// 取り置きアイテム数
        /// </summary>
        public int Count;
        /// <summary>
        /// 取り置きアイテムリスト
        /// </summary>
        public List<BackItem> BackItemList;
    }
}
