/*
 * Describes the quest counter as nested plain data: QuestCounterInfo holds a list of AreaSummary
 * entries, each AreaSummary holds its QuestSummary list and clear state, and a QuestSummary may
 * carry a RaidBossSummary with its reward lists.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// areaClearState is typed as the abstract AreaClearState, so the serialized element records
    /// which subclass, arks or dairy, it holds.
    /// </summary>
    public class AreaSummary {
        /// <summary>
        /// エリア番号
        /// </summary>
        public int areaNo;
        /// <summary>
        /// 種別
        /// </summary>
        public AreaCategory category;
        /// <summary>
        /// 進行状態
        /// </summary>
        public AreaStatus areaStatus;

        /// <summary>
        /// エリア属性
        /// </summary>
        public Byte areaAttribute;
        /// <summary>
        /// 難易度
        /// </summary>
        public int difficulty;
        /// <summary>
        /// クエスト数 エリア解放数
        /// </summary>
        public int questNum;
        /// <summary>
        /// エリア属性の開放タイプ
        /// </summary>
        public AreaAttributeOpenPattern areaAttributeOpen;
        /// <summary>
        /// 期間ボーナスの種別コード
        /// </summary>
        public PeriodBonusType periodBonusType;
        /// <summary>
        /// 期間ボーナス適用値
        /// </summary>
        public Single periodBonusApplyValue;
        /// <summary>
        /// 期間ボーナス表示の期間帯
        /// </summary>
        public int periodBonusTerm;
        /// <summary>
        /// エリアクリア状態
        /// </summary>
        public AreaClearState areaClearState;
        /// <summary>
        /// クエスト概要
        /// </summary>
        public List<QuestSummary> questList;
        public DateTime endEncountTime;
    }

    /// <summary>
    /// クエストカウンター情報
    /// </summary>
    public class QuestCounterInfo
    {
        /// <summary>
        /// Reported at counter level, not per area.
        /// </summary>
        public Boolean hasReceivedArksQuest;
        public List<AreaSummary> areaList;
    }

    /// <summary>
    /// クエスト概要
    /// </summary>
    public class QuestSummary
    {
        public UInt32 questNo;
        public UInt32 areaNo;
        public string stage;
        public QuestStatus questStatus;
        public UInt32 consumeDriveValue;
        public Byte caution;
        public UInt32 possibleToReceiveLevel;
        public UInt32 questMedalTotal;
        public UInt32 questCompleteMedalNum;
        public ResultRank highestResultRank;
        public UInt32 normalButtleEnemyLevel;
        public UInt32 bossButtleenemyLevel;
        public int subjugationTargetEnemyId;
        public Secrecy subjugationTargetSecrecy;
        /// <summary>
        /// One EffectiveAttr per element, fire through dark, with a single Secrecy value covering
        /// all six.
        /// </summary>
        public EffectiveAttr effectiveAttrFire;
        public EffectiveAttr effectiveAttrIce;
        public EffectiveAttr effectiveAttrThunder;
        public EffectiveAttr effectiveAttrWind;
        public EffectiveAttr effectiveAttrLight;
        public EffectiveAttr effectiveAttrDark;
        public Secrecy effectiveAttrSecrecy;
        public RaidBossSummary raidBossSummary;
        /// <summary>
        /// XmlSerializer writes a byte[] as base64 text instead of one element per value.
        /// </summary>
        public Byte[] questResultRankThreshold;
        public int classlimit;
        public Int64 pickUpItemMasterNo;
        public string pickUpItemIcon;
        public Byte pickUpItemRarity;
        /// <summary>
        /// Full item record for the pick-up item, next to its separate master number, icon and
        /// rarity fields.
        /// </summary>
        public CharaItemCommon pickUpItemCommon;
    }

    /// <summary>
    /// レイドボス概要
    /// </summary>
    public class RaidBossSummary
    {
        /// <summary>
        /// Fields of this class use PascalCase, so under XmlSerializer their element names differ
        /// in case from the lower-case names elsewhere.
        /// </summary>
        public UInt32 EncountCharaNo;
        public string EncountCharaName;
        public DateTime EncountDateTime;
        public int ElapsedTime;
        /// <summary>
        /// Clear-time thresholds come in pairs: each rank S, A and B has a threshold and a matching
        /// bonus value.
        /// </summary>
        public int ClearTimeThresholdS;
        public int ClearTimeThresholdSBonus;
        public int ClearTimeThresholdA;
        public int ClearTimeThresholdABonus;
        public int ClearTimeThresholdB;
        public int ClearTimeThresholdBBonus;
        public int PlayerAttackNum;
        public UInt32 RaidBossMaxHp;
        /// <summary>
        /// Signed, unlike RaidBossMaxHp, so a value below zero is representable.
        /// </summary>
        public int RaidBossCurrentHp;
        public int EnemyId;
        public int EnemyLevel;
        public UInt32 SubjugationPoint;
        public UInt32 DamageToRaidBoss;
        public UInt32 ReliefRequestMax;
        public int ReceivedCount;
        /// <summary>
        /// Rewards are split into rare and other lists of RewardItemSummary.
        /// </summary>
        public List<RewardItemSummary> rareRewardItems;
        public List<RewardItemSummary> otherRewardItems;
    }
}
