namespace Talreria.Common.O.Response
{
    /// <summary>
    /// キャラ追加のバックエンド処理を行うAPI用のレスポンス
    /// </summary>
    public class AddEsCharaResponse : Response
    {
      /// <summary>
      /// キャラNO
      /// </summary>
        public int charano;
    }
}
