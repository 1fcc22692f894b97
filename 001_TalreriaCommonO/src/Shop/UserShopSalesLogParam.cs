namespace Talreria.Common.O.Shop
{
    /// <summary>
    /// 販売ログ1件
    /// </summary>
    public class UserShopSalesLogParam
    {
    }
}
