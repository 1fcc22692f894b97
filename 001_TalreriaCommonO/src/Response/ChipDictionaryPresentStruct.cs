using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Chip collection present. presentType 1 means an item; isGet becomes true once it has been
    /// received, compared against requestNum.
    /// </summary>
    public class ChipDictionaryPresentStruct
    {
        /// <summary>
        /// プレゼントタイプ１：アイテム
        /// </summary>
        public byte presentType;

        /// <summary>
        /// マスターNO
        /// </summary>
        public Int64 masterno;

        /// <summary>
        /// アイコンファイル名
        /// </summary>
        public String icon;

        /// <summary>
        /// 目標値
        /// </summary>
        public int requestNum;

        /// <summary>
        /// プレゼント数
        /// </summary>
        public int presentNum;

        /// <summary>
        /// プレゼント受取済みフラグ
        /// </summary>
        public bool isGet;
    }
}
