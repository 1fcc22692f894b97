namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// エリア種別. None is an area without a category.
    /// </summary>
    public enum AreaCategory
    {
        Arks,
        Maint,
        Emergency,
        Daily,
        ClassLimitation,
        None = -1,
    }

    /// <summary>
    /// エリア進行状態
    /// </summary>
    public enum AreaStatus
    {
        None,
        New,
        NotClear,
        Cleared,
    }

    /// <summary>
    /// クエスト進行状態. Same values as AreaStatus.
    /// </summary>
    public enum QuestStatus
    {
        None,
        New,
        NotClear,
        Cleared,
    }

    /// <summary>
    /// エリア属性の開放タイプ
    /// </summary>
    public enum AreaAttributeOpenPattern : byte
    {
        NoOpen,
        OpenAlways,
        OpenByQuestPlayed,
    }

    /// <summary>
    /// 期間ボーナス種別
    /// </summary>
    public enum PeriodBonusType : byte
    {
        None,
        ExpBoost,
        MesetaBoost,
        DropBoost,
        IncidentBossBoost,
        IncidentDropBoost,
        DriveValueReduct,
    }

    /// <summary>
    /// リザルトランク. A larger value is a better rank; None is no rank yet.
    /// </summary>
    public enum ResultRank
    {
        RankC,
        RankB,
        RankA,
        RankS,
        None = -1,
    }

    /// <summary>
    /// 獲得品目の種別. None is a plain item.
    /// </summary>
    public enum ResultType
    {
        None,
        AreaResult,
        AreaClear,
        Meseta,
        RappyCoins,
        RappyCoinsParts,
    }

    /// <summary>
    /// メダルボーナス受取状態
    /// </summary>
    public enum MedalBonusReceipt
    {
        NotReceived,
        Received,
    }

    /// <summary>
    /// フィールドドロップ種別
    /// </summary>
    public enum DropType
    {
        None,
    }

    /// <summary>
    /// フィールドの行イベント
    /// </summary>
    public enum Event
    {
        None,
    }

    /// <summary>
    /// フィールドの行PSE
    /// </summary>
    public enum PSE
    {
        None,
    }

    /// <summary>
    /// インシデント発生
    /// </summary>
    public enum IncidentGen
    {
        None,
        Generated,
    }

    /// <summary>
    /// 属性の有効度
    /// </summary>
    public enum EffectiveAttr
    {
        None,
        Effective,
    }

    /// <summary>
    /// 秘匿フラグ
    /// </summary>
    public enum Secrecy
    {
        Open,
        Secret,
    }
}
