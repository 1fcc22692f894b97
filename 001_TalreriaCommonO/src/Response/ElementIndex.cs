using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 解放武器配列１または２のインデックスとその要素の平均値を結果とする
    /// </summary>
    public class ElementIndex
    {
        // 解放武器配列１か、解放武器配列２かを示す
        public byte elementKind;

        // 配列のインデックス
        public Int16 elementIndex;
    }
}
