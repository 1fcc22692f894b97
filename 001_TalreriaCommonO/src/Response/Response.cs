namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Base of every reply. Token and UserNo are the session values the client keeps after each
    /// call, Status tells whether maintenance is running, and resultCode is the outcome of the
    /// call (0 on success). Subclasses that carry no fields report only through these.
    /// </summary>
    public class Response
    {
        /// <summary>
        /// セッショントークン
        /// </summary>
        public string Token;
        /// <summary>
        /// ユーザーNo
        /// </summary>
        public uint UserNo;
        /// <summary>
        /// サーバー状態
        /// </summary>
        public ResponseStatus Status = new ResponseStatus();
        /// <summary>
        /// 処理結果コード
        /// </summary>
        public int resultCode;
    }

    /// <summary>
    /// Server state sent with every reply. CuMaintenanceType is the kind of maintenance now
    /// running, 0 when none is.
    /// </summary>
    public class ResponseStatus
    {
        /// <summary>
        /// 現在のメンテナンス種別
        /// </summary>
        public int CuMaintenanceType;
    }
}
