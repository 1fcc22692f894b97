using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Chip category. The id is an int, and explain may be empty.
    /// </summary>
    public class ChipDictionaryCategoryStruct
    {
        /// <summary>
        /// カテゴリNO
        /// </summary>
        public int id;

        /// <summary>
        /// カテゴリ表示名
        /// </summary>
        public String name;

        /// <summary>
        /// カテゴリ効果説明（将来使用する領域）
        /// </summary>
        public String explain;
    }
}
