using Talreria.Common.O.Character;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// キャラ詳細情報取得APIのレスポンス
    /// </summary>
    public class GetEsCharaInfoResponse : Response
    {
        /// <summary>
        /// 基本キャラ情報
        /// </summary>
        public CharaBasicInfo charaBasicInfo;
        /// <summary>
        /// キャラ詳細情報
        /// </summary>
        public CharaDetailInfo charaDetailInfo;
        
    }
}
