using Talreria.Common.O.Item;
using Talreria.Common.O.Character;

namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// A player met through social encounter. The uint user number and string player ID go
    /// together, and chip holds the equipped chip as a single CharaItemCommon.
    /// </summary>
    public class SocialEncountUser
    {
        /// <summary>
        /// ユーザNO
        /// </summary>
        public uint userNo;
        /// <summary>
        /// プレーヤーID
        /// </summary>
        public string playerIdName;
        /// <summary>
        /// キャラ名
        /// </summary>
        public string charaName;
        /// <summary>
        /// 種族
        /// </summary>
        public RaceType race;
        /// <summary>
        /// 性別
        /// </summary>
        public SexType sex;
        /// <summary>
        /// クラス
        /// </summary>
        public ClassType classType;
        /// <summary>
        /// レベル
        /// </summary>
        public uint level;
        /// <summary>
        /// 装備チップ
        /// </summary>
        public CharaItemCommon chip;
        /// <summary>
        /// ひとこと
        /// </summary>
        public string comment;
    }
}
