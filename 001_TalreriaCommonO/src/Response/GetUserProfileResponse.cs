/*
 * Response subclass returning one UserProfile record in userProfile.
 */
namespace Talreria.Common.O.Response
{
    public class GetUserProfileResponse : Response
    {
        /// <summary>
        /// ユーザープロフィール情報
        /// </summary>
        public UserProfile userProfile;
    }
}
