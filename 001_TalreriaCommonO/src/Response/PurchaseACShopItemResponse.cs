using Talreria.Common.O.Item;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Result of an AC shop purchase. num is the points spent and purchaseAmount the quantity
    /// bought. The AC, FUN and photon gem values after the purchase apply only when their byte
    /// flags are set. The recovery point values apply only when updateEnableChargePoint, an int
    /// flag rather than a byte, is set. updateItem is the item that was added.
    /// </summary>
    public class PurchaseACShopItemResponse : Response
    {

     /// <summary>
     /// 使用したポイント数
     /// </summary>
        public int num;

        /// <summary>
        /// 購入数
        /// </summary>
        public int purchaseAmount;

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
        /// 増加したアイテム
        /// </summary>
        public CharaItemCommon updateItem;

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
    }
}
