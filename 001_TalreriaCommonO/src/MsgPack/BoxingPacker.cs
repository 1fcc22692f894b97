using System;
using MsgPack;
using System.Security.Cryptography;
using System.Text;
using Talreria.Common.O.Item;

namespace MsgPack
{
    /// <summary>
    ///     MsgPackと独自Class間とのSerialize
    /// </summary>
    public class BoxingPacker
    {
        #region --- field ---
        /// <summary>
        /// 分別する文字コード
        /// </summary>
        static private UTF8Encoding strEncoder = new UTF8Encoding();
        /// <summary>
        /// KeyValue型判定用定数
        /// </summary>
        static private Type KeyValuePairDefinitionType;

        #endregion
        #region --- コンストラクタ ---
        /// <summary>
        /// BoxingPackerのコンストラクタ
        /// </summary>
        static BoxingPacker() {
        }
        #endregion
    }
}
