/*
 * Keeps static Type slots for the signed and unsigned 8- to 64-bit integer widths and one static
 * instance slot; the static constructor is empty.
 */
using System;

namespace MsgPack {
	/// <summary>
	/// ライブラリ独自Enum定義の型情報テーブルとそれに付随する情報を含むクラス
	/// </summary>
	public class TypeConv {
	  #region --- field ---
    private static Type Int8Type;
    private static Type Int16Type;
    private static Type Int32Type;
    private static Type Int64Type;
    private static Type UInt8Type;
    private static Type UInt16Type;
    private static Type UInt32Type;
    /// <summary>
    /// UInt64型判定用定数
    /// </summary>
    private static Type UInt64Type;
    private static TypeConv singleton;
		#endregion
    #region --- コンストラクタ ---
    /// <summary>
    /// Private, so only code inside TypeConv can create an instance.
    /// </summary>
    private TypeConv() { }
    
    /// <summary>
    /// TypeConvの初期化。
    /// </summary>
    static TypeConv() {
    }
    #endregion
	}
}
