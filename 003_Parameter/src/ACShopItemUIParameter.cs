/// <summary>
/// What the AC purchase dialog shows for one item.
/// </summary>
public class ACShopItemUIParameter
{
}
