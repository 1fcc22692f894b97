/*
 * Defines quest data as plain public fields: area clear state with bonus items, enemies, field
 * rows and their drops, results, raid bosses with attack logs, and the received quest that ties
 * boss incidents to field rows. The abstract AreaClearState names its subclasses through
 * XmlInclude, and several shapes embed CharaItemCommon, whose own exparams is polymorphic the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// Without these attributes XmlSerializer rejects a derived instance placed in a field typed as
    /// AreaClearState; a new subclass needs its own XmlInclude here.
    /// </summary>
    [XmlInclude(typeof(DairyAreaClearState))]
    [XmlInclude(typeof(ArksAreaClearState))]
    public abstract class AreaClearState
    {
        /// <summary>
        /// 報酬ボーナスアイテム
        /// </summary>
        public List<BonusItems> bonusItems;
        /// <summary>
        /// 出現中のBOSSエネミーID
        /// </summary>
        public UInt32 incidentBossEnemyId;
    }

    /// <summary>
    /// アークスクエストのエリアクリア状態
    /// </summary>
    public class ArksAreaClearState : AreaClearState
    {
        /// <summary>
        /// エリアメダル合計
        /// </summary>
        public UInt32 areaMedalTotal;
        /// <summary>
        /// エリアコンプリートに必要なメダル数
        /// </summary>
        public UInt32 areaCompleteMedalNum;
    }

    /// <summary>
    /// デイリーのエリアクリア状態
    /// </summary>
    public class DairyAreaClearState : AreaClearState
    {
    }

    /// <summary>
    /// 報酬ボーナスアイテム
    /// </summary>
    public class BonusItems
    {
        public int resultBonusNo;
        public UInt64 bonusItemMasterNo;
        public Boolean isAcquired;
        public UInt32 bonusItemMedalNum;
        public string icon;
        public Byte rarity;
        /// <summary>
        /// Full item record for the bonus, alongside the shortcut icon, rarity and master number
        /// fields above.
        /// </summary>
        public CharaItemCommon itemCommon;
    }

    /// <summary>
    /// エネミー
    /// </summary>
    public class Enemy
    {
        public UInt32 enemyId;
        public UInt32 enemyNum;
    }

    /// <summary>
    /// フィールドドロップアイテム
    /// </summary>
    public class FieldDropItem
    {
        public UInt64 masterNo;
        public DropType dropType;
        public Int64 param0;
        public Int64 param1;
        public Int64 param2;
        public Int64 param3;
        public Int64 param4;
        public Byte rarity;
        /// <summary>
        /// Signed here, unlike the UInt32 enemyId in Enemy.
        /// </summary>
        public int enemyId;
    }

    /// <summary>
    /// フィールドの行情報
    /// </summary>
    public class FieldRow
    {
        public Event leftEvent;
        public Event centerEvent;
        /// <summary>
        /// Under XmlSerializer each field name becomes its element name, so renaming rigthEvent or
        /// any other field here changes the serialized form.
        /// </summary>
        public Event rigthEvent;
        public PSE leftPSE;
        public PSE centerPSE;
        public PSE rightPSE;
        /// <summary>
        /// Enemies placed on this row, each an id with a count.
        /// </summary>
        public List<Enemy> enemys;
        public int expByLow;
        public Int64 mesetaByLow;
        public FieldDropItem dropItem;
        public SocialEncountUser encountUser;
        public Byte hpRecoverRate;
    }

    /// <summary>
    /// クエスト結果
    /// </summary>
    public class QuestResultInfo
    {
        public ResultRank resultRank;
        public UInt32 addExp1;
        public Int64 addMeseta1;
        public UInt32 addExp2;
        public Int64 addMeseta2;
        public UInt32 areaMedalTotal;
        public UInt32 areaMedalMax;
        public MedalBonusReceipt receiptMedalBonus;
        public UInt32 nextAreaOpened;
        public UInt32 nextQuestOpened;
    }

    /// <summary>
    /// クエスト結果の獲得アイテム
    /// </summary>
    public class QuestResultItem : CharaItemCommon
    {
        /// <summary>
        /// Adds a result kind and a new-item flag on top of every CharaItemCommon field, so a
        /// result item serializes as a full item record.
        /// </summary>
        public ResultType resultType;
        public Byte newItem;
    }

    /// <summary>
    /// レイドボス
    /// </summary>
    public class RaidBoss
    {
        public int questNo;
        public DateTime encountDateTime;
        public int encountCharaNo;
        public string encountCharaName;
        public UInt32 maxHp;
        /// <summary>
        /// Signed, unlike maxHp, so it can hold a value below zero.
        /// </summary>
        public int currentHp;
        public UInt32 buttleTimeLimit;
        public UInt32 repulseThreathold;
        public UInt32 reliefRequestMax;
        /// <summary>
        /// Per-rank experience multipliers for S, A and B, plus one for results outside those
        /// ranks.
        /// </summary>
        public Single rankSExpMagnification;
        public Single rankAExpMagnification;
        public Single rankBExpMagnification;
        public Single outOfRankExpMagnification;
        public int enemyId;
        public int enemyLevel;
    }

    /// <summary>
    /// レイドボスへの攻撃ログ
    /// </summary>
    public class RaidBossAttackLog
    {
        public string charaname;
        public DateTime time;
        public ResultRank resultRank;
        public int damageToRaidBoss;
    }

    /// <summary>
    /// 受注したクエスト
    /// </summary>
    public class ReceivedQuest
    {
        public IncidentGen bossIncidentGen;
        public Byte bossIncidentRow;
        /// <summary>
        /// Enemies of the boss incident, whose row index is stored in the Byte above.
        /// </summary>
        public List<Enemy> bossIncidentEnemys;
        public UInt32 bossIncidentExp;
        public UInt64 bossIncidentMeseta;
        public IncidentGen dropItemIncidentGen;
        public Byte dropItemIncidentRow;
        public List<FieldRow> fieldRows;
        /// <summary>
        /// Buffs for the quest, using the BuffParameter shape defined with character data.
        /// </summary>
        public List<BuffParameter> buff;
    }
}
