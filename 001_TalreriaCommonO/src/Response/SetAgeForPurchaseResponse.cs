namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Age registered for purchases.
    /// </summary>
    public class SetAgeForPurchaseResponse : Response
    {
        /// <summary>
        /// 登録された年齢
        /// </summary>
        public int age;
    }
}
