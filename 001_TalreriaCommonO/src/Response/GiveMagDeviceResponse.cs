using System;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Result of using a mag device. Returns the mag state plus which device item was used and its
    /// count.
    /// </summary>
    public class GiveMagDeviceResponse : Response
    {
        /// <summary>
        /// マグパラメーター
        /// </summary>
        public MagParam magparam;

        /// <summary>
        /// 増減したマグデバイスの品目
        /// </summary>
        public Int64 MagDeviceItemNo;
        /// <summary>
        /// 増減したマグデバイスの数
        /// </summary>
        public int MagDeviceNum;
    }
}
