using Talreria.Common.O.User;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Device check at login. The flags drive first-run and terms handling, and the latest-play
    /// fields give which ID type and ID were last used.
    /// </summary>
    public class DeviceDiscermentResponse : Response
    {
        /// <summary>
        /// 新規デバイスフラグ
        /// </summary>
        public bool isNewDevice;
        /// <summary>
        /// 利用規約同意フラグ
        /// </summary>
        public bool needToAcceptTerm;
        /// <summary>
        /// プレイ履歴フラグ
        /// </summary>
        public bool hasPlayerd;
        /// <summary>
        /// Numeric identifier assigned to this device.
        /// </summary>
        public int deviceNo;
        /// <summary>
        /// 最終プレイ時利用プレイヤーID種別
        /// </summary>
        public PlayerType latestPlayIDType;
        /// <summary>
        /// 最終プレイ時利用プレイヤーID
        /// </summary>
        public string latestPlayID;
        /// <summary>
        /// Epsilonユーザーに付与されるユニークなID
        /// </summary>
        public string esID;
        
        /// <summary>
        /// ログイン画面URL
        /// </summary>
        public string loginWebViewURL;
    }
}
