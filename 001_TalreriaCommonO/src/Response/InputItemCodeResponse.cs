namespace Talreria.Common.O.Response
{
    /// <summary>
    /// アイテム付与系コード使用のレスポンス
    /// </summary>
    public class InputItemCodeResponse : Response
    {
        /// <summary>
        /// 結果詳細
        /// </summary>
        public string ResultDetails;

        /// <summary>
        /// 増加したアイテム情報
        /// </summary>
        public InputItemCodeResParamsModel AddParams;

        /// <summary>
        /// 増加したアイテムのリスト
        /// </summary>
        public InputItemCodeResItemsModel AddItems;
    }
}
