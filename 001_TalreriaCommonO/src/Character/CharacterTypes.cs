namespace Talreria.Common.O.Character
{
    /// <summary>
    /// クラス種別. NotDecided is a character whose class is not chosen yet.
    /// </summary>
    public enum ClassType
    {
        Hunter,
        Ranger,
        Force,
        Fighter,
        Gunner,
        Techter,
        Braver,
        Bouncer,
        NotDecided = -1,
    }

    /// <summary>
    /// 種族
    /// </summary>
    public enum RaceType
    {
        Human,
        Newman,
        Cast,
        Dewman,
    }

    /// <summary>
    /// 性別
    /// </summary>
    public enum SexType
    {
        Male,
        Female,
    }

    /// <summary>
    /// モバイル作成フラグ
    /// </summary>
    public enum CharaType
    {
        Pc,
        Mobile,
    }

    /// <summary>
    /// モバイル利用フラグ
    /// </summary>
    public enum MobilePlayed
    {
        NotPlayed,
        Played,
    }

    /// <summary>
    /// 転送 or 作成フラグ
    /// </summary>
    public enum Sended
    {
        NotSended,
        Done,
    }

    /// <summary>
    /// キャラ体型
    /// </summary>
    public enum BodyBaseType
    {
        Default,
    }

    /// <summary>
    /// モーション
    /// </summary>
    public enum MotionType
    {
        Default,
    }

    /// <summary>
    /// 初期化フラグ
    /// </summary>
    public enum DeleteRequest
    {
        None,
        Requested,
    }
}
