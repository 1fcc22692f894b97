/*
 * Response subclass returning NickName, an OtpFlag byte and charaEntryNum.
 */
namespace Talreria.Common.O.Response
{
    public class LoginResponse : Response
    {
        public string NickName;
        public byte OtpFlag;
        public int charaEntryNum;
    }

}
