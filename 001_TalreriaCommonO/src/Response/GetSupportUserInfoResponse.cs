/*
 * Response subclass returning one SupportUser record in supportUser.
 */
namespace Talreria.Common.O.Response
{
    public class GetSupportUserInfoResponse : Response
    {
        /// <summary>
        /// サポートユーザー情報
        /// </summary>
        public SupportUser supportUser;
    }
}
