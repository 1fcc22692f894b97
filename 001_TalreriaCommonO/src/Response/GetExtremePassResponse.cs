namespace Talreria.Common.O.Response
{
    /// <summary>
    /// エクストリームパス受け取りAPIのレスポンス
    /// </summary>
    public class GetExtremePassResponse : Response
    {
        /// <summary>
        /// プレゼント実施結果
        /// 0:配布失敗 1:配布成功 2:配布済 3:配布期間外
        /// </summary>
        public uint giveResult;
        
        /// <summary>
        /// 配布間隔（配布間隔及び過去の受取有無による配布状態を検索するために必要な参照用）
        /// </summary>
        public uint giveInterval;

        /// <summary>
        /// 過去に受け取ったかどうかを検索するための参照用time_t)
        /// </summary>
        public uint gaveTime;
    }
}
