/*
 * Response subclass returning a list of CharaBasicInfo entries in CharaList.
 */
using System.Collections.Generic;
using Talreria.Common.O.Character;

namespace Talreria.Common.O.Response
{
    public class GetCharaListResponse : Response
    {
        /// <summary>
        /// 基本キャラ情報
        /// </summary>
        public List<CharaBasicInfo> CharaList;
    }
}
