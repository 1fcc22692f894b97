/*
 * Response subclass wrapping one CharaDetailInfo record for a single character.
 */
using Talreria.Common.O.Character;

namespace Talreria.Common.O.Response
{
    public class GetCharaInfoResponse : Response
    {
        /// <summary>
        /// キャラ詳細情報
        /// </summary>
        public CharaDetailInfo charaDetailInfo;
        
    }
}
