using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// SNS state. Results is null when the SNS is not used.
    /// </summary>
    public class SnsResponse : Response
    {
        /// <summary>
        /// SNS結果リスト
        /// </summary>
        public List<SnsResult> Results;
    }
}
