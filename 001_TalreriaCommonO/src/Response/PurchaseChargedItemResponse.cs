using System.Collections.Generic;
using Talreria.Common.O.Character;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 課金アイテム購入時のレスポンスクラス
    /// </summary>
    public class PurchaseChargedItemResponse:Response
    {
        /// <summary>
        /// 成功時0以外（最終取得日時から稲妻が増えた場合の数値）
        /// </summary>
        public int successValue;

        /// <summary>
        /// ポイント更新フラグ
        /// </summary>
        public byte updateEnableACPoint;

        /// <summary>
        /// 更新後のACポイント
        /// </summary>
        public int updateACPoint;

        /// <summary>
        /// FUNポイント更新フラグ
        /// </summary>
        public byte updateEnableFUNPoint;

        /// <summary>
        /// 更新後のFUNポイント
        /// </summary>
        public int updateFUNPoint;

        /// <summary>
        /// フォトンジェム更新フラグ
        /// </summary>
        public byte updateEnablePhotonGem;

        /// <summary>
        /// 更新後のフォトンジェム
        /// </summary>
        public int updatePhotonGem;
        
        /// <summary>
        /// ポイント更新フラグ
        /// </summary>
        public int updateEnableChargePoint;

        /// <summary>
        /// 更新後のオペレーションポイント
        /// </summary>
        public int updateOprationRecoveryPoint;

        /// <summary>
        /// 更新後のアクションポイント
        /// </summary>
        public int updateActionRecoveryPoint;

        /// <summary>
        /// 更新後のスケープドールポイント
        /// </summary>
        public int updateScapeDollPoint;

        /// <summary>
        /// 増減した状態情報リスト
        /// </summary>
        public List<BuffParameter> updateBuff;
        
        /// <summary>
        /// 更新後の1ptオペレーションポイント
        /// </summary>
        public int updateOP1ptRecoveryPoint;
    }
}
