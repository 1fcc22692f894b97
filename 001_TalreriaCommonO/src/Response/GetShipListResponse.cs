/*
 * Response subclass returning the ship list as Ship entries in ships.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetShipListResponse : Response
    {
        /// <summary>
        /// シップ情報リスト
        /// </summary>
        public List<Ship> ships;
    }
}
