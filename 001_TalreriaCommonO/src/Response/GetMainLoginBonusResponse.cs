namespace Talreria.Common.O.Response
{
    /// <summary>
    /// エクストラドライブ受け取りAPIのレスポンス
    /// </summary>
    public class GetMainLoginBonusResponse : Response
    {
        /// <summary>
        /// プレゼント実施結果
        /// 0:配布失敗 1:配布成功 2:配布済 3:配布期間外
        /// </summary>
        public uint giveResult;
        
        /// <summary>
        /// 次にこのAPIを呼び出す可能時間
        /// </summary>
        public uint nextTime;
    }
}
