/*
 * Response subclass wrapping one CharaDetailInfo, same shape as GetCharaInfoResponse.
 */
using Talreria.Common.O.Character;
namespace Talreria.Common.O.Response
{
    public class GetMobileCharaInfoResponse : Response
    {
        /// <summary>
        /// キャラ詳細情報
        /// </summary>
        public CharaDetailInfo charaDetailInfo;
    }
}
