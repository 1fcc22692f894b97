/*
 * Response subclass returning the chip grind result as a GrindEvolChipResParam plus the player's
 * meseta afterwards.
 */
using System;
using Talreria.Common.O.Item;


namespace Talreria.Common.O.Response
{
    public class GrindChipResponse : Response
    {
        /// <summary>
        /// チップ強化レスポンス
        /// </summary>
        public GrindEvolChipResParam chipresponse;
        /// <summary>
        /// 現在の所持メセタ
        /// </summary>
        public Int64 meseta;
    }
}
