using System.Collections.Generic;
using Talreria.Common.O.Character;
namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// 受注済み緊急クエスト
    /// </summary>
    public class ReceivedUrgentQuest
    {
        /// <summary>
        /// フィールド行リスト
        /// </summary>
        public List<FieldRow> fieldRows;
        /// <summary>
        /// ヒュージデータ
        /// </summary>
        public RaidBoss raidBoss;

        /// <summary>
        /// レイドボス挑戦ログ
        /// </summary>
        public List<RaidBossAttackLog> raidBossAttackLog;
        /// <summary>
        /// クエスト状態にかかるバフ情報リスト
        /// </summary>
        public List<BuffParameter> buff;
    }
}
