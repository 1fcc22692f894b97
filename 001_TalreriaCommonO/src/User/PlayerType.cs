namespace Talreria.Common.O.User
{
    /// <summary>
    /// プレイヤーID種別. None is a device that never played.
    /// </summary>
    public enum PlayerType
    {
        EsID,
        DorbetorID,
        None = -1,
    }
}
