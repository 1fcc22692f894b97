namespace Talreria.Common.O.Response
{
    /// <summary>
    /// モバイルキャラ追加のバックエンド処理を行うAPI用のレスポンス
    /// </summary>
    public class AddMobileCharaResponse : Response
    {
      /// <summary>
      /// キャラNO
      /// </summary>
        public int charano;
    }
}
