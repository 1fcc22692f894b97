namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Monthly purchase check. isOver reports whether the limit is exceeded; payThisMonth and
    /// maxThisMonth give the amounts, for example 3000 paid of 5000 allowed.
    /// </summary>
    public class CheckPurchasedACByMonthResponse : Response
    {
        /// <summary>
        /// 月額購入上限を超えているかどうか
        /// </summary>
        public bool isOver;
        /// <summary>
        /// 今月購入済みパープルメール額
        /// </summary>
        public int payThisMonth;
        /// <summary>
        /// 今月購入可能パープルメール額
        /// </summary>
        public int maxThisMonth;
    }
}
