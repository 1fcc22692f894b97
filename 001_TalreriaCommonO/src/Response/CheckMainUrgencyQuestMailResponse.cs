namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 本編緊急クエスト補填報酬のメールを探し受け取るAPIのレスポンス
    /// </summary>
    public class CheckMainUrgencyQuestMailResponse : Response
    {

    }
}
