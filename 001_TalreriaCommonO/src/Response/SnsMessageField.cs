namespace Talreria.Common.O.Response
{
    /// <summary>
    /// One SNS message and its ID.
    /// </summary>
    public class SnsMessageField
    {
        public string MessageId;
        public string Message;
    }
}
