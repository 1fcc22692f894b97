/*
 * Response subclass returning user and character numbers plus an isSetPassphrase flag.
 */
namespace Talreria.Common.O.Response
{
    public class EsLoginResponse : Response
    {
        public int userNo;
        public int charaNo;
        public bool isSetPassphrase;
    }


}
