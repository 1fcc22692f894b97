using Talreria.Common.O.Item;
namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// Result of an urgent quest. Rewards come in two pairs: the 1 fields are for the leader and
    /// the 2 fields for everyone else. EXP is uint while meseta is long.
    /// </summary>
    public class UrgentQuestResultInfo
    {
        /// <summary>
        /// リザルトランク
        /// </summary>
        public ResultRank resultRank;
        /// <summary>
        /// リーダー獲得経験値
        /// </summary>
        public uint addExp1;
        /// <summary>
        /// リーダー獲得メセタ
        /// </summary>
        public long addMeseta1;
        /// <summary>
        /// リーダー以外の獲得経験値
        /// </summary>
        public uint addExp2;
        /// <summary>
        /// リーダー以外の獲得メセタ
        /// </summary>
        public long addMeseta2;
        /// <summary>
        /// 緊急ミッション獲得支給条件用討伐ポイント
        /// </summary>
        public int subjugationPoint;
        /// <summary>
        /// 火力集中による報酬条件用討伐ポイント
        /// </summary>
        public int totalSubjugationPoint;
        /// <summary>
        /// ヒュージ討伐成功フラグ
        /// </summary>
        public bool isDownRaidBoss;
    }
}
