namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Push notification settings stored. Outcome is carried only by the base Response.
    /// </summary>
    public class SetPushNotificationEnablesResponse : Response
    {
    }
}
