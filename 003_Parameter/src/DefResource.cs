/// <summary>
/// Shared constants: the resource part.
/// </summary>
public static partial class Def
{
	// 無効なオーダー番号
	public const int RESOURCE_ORDER_INVALID_INDEX = -1;
}
