#region ----インクルード
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
#endregion

namespace Talreria.Common.O.Pop {
    /// <summary>
    /// The popID summary reserves -1 and 0 for suppressing all pops or an arbitrary one. Real
    /// notice IDs must therefore avoid both values.
    /// </summary>
    public class PopInfo {

        /// <summary>
        /// ポップID
        /// POPしないようにするときに、送る ALLの場合は-1 適当なやつは0
        /// </summary>
        public Int32 popID;
        /// <summary>
        /// タイトル
        /// </summary>
        public string title;
        /// <summary>
        /// 表示ルール 0=table／1=listView形式
        /// </summary>
        public Byte rule;
        /// <summary>
        /// 表示内容
        /// </summary>
        public List<PopPage> pages;
    }
    public class PopPage {
        /// <summary>
        /// 本文
        /// </summary>
        public string body;
        /// <summary>
        /// image
        /// </summary>
        public string image;
    }
}
