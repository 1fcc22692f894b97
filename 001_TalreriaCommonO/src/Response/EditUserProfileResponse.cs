namespace Talreria.Common.O.Response
{
    /// <summary>
    /// プロフィール編集API呼び出し用のレスポンス
    /// </summary>
    public class EditUserProfileResponse : Response
    {

    }
}
