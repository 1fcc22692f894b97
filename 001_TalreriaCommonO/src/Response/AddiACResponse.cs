namespace Talreria.Common.O.Response
{
    /// <summary>
    /// iAC追加のバックエンド処理を行うAPI用のレスポンス
    /// </summary>
    public class AddiACResponse : Response
    {
        /// <summary>
        /// iAC加算結果
        /// </summary>
        public int iAC;
    }
}
