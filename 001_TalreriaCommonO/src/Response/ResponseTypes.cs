namespace Talreria.Common.O.Response
{
    /// <summary>
    /// シップ情報
    /// </summary>
    public class Ship
    {
    }

    /// <summary>
    /// サポートユーザー情報
    /// </summary>
    public class SupportUser
    {
    }

    /// <summary>
    /// ユーザープロフィール情報
    /// </summary>
    public class UserProfile
    {
    }

    /// <summary>
    /// リサイクル品目
    /// </summary>
    public class RecycleShopItem
    {
        /// <summary>商品ID</summary>
        public int productId;
        /// <summary>交換で得るアイテム</summary>
        public Talreria.Common.O.Item.CharaItemCommon item;
        /// <summary>得る個数</summary>
        public int num;
        /// <summary>交換に出す所持アイテムの数</summary>
        public int materialNum;
    }

    /// <summary>
    /// 報告条件情報
    /// </summary>
    public class RecycleConditionGroup
    {
    }

    /// <summary>
    /// 厳選結果表示
    /// </summary>
    public class GrindResult
    {
    }

    /// <summary>
    /// レベルアップ情報
    /// </summary>
    public class LevelUp
    {
    }

    /// <summary>
    /// 厳選で表示するコメント用のアイテムタイプ
    /// </summary>
    public enum PrizeType
    {
        None,
    }

    /// <summary>
    /// 支援施設タイプ
    /// </summary>
    public enum SupportType
    {
        None,
    }
}
