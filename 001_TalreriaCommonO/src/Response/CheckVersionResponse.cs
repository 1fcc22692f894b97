namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Carries two download URLs, one for the app and one for assets.
    /// </summary>
    public class CheckVersionResponse : Response
    {
        /// <summary>
        /// アプリケーションのダウンロードURL
        /// </summary>
        public string url;
        /// <summary>
        /// 素材ファイルのダウンロードURL
        /// </summary>
        public string assetUrl;
    }
}
