namespace Talreria.Common.O.Event
{
    /// <summary>
    /// ロビーで持っている緊急クエスト情報
    /// </summary>
    public class UrgentQuestLobbyInfo
    {
    }
}
