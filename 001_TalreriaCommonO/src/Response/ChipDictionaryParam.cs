using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// チップ図鑑一覧情報クラス
    /// </summary>
    public class ChipDictionaryParam
    {
        /// <summary>
        /// マスターNO
        /// </summary>
        public Int64 masterno;

        /// <summary>
        /// チップ名
        /// </summary>
        public String name;

        /// <summary>
        /// レアリティ
        /// </summary>
        public byte rarity;

        /// <summary>
        /// ソート順
        /// </summary>
        public int sortindex;

        /// <summary>
        /// アイコンファイル名
        /// </summary>
        public String icon;

        /// <summary>
        /// 装備ポイント
        /// </summary>
        public int cost;

        /// <summary>
        /// チップレベル
        /// </summary>
        public int level;

        /// <summary>
        /// 最大レベル
        /// </summary>
        public int maxlevel;

        /// <summary>
        /// 属性
        /// </summary>
        public int element;

        /// <summary>
        /// 属性値
        /// </summary>
        public int elementbase;

        /// <summary>
        /// HP増加量
        /// </summary>
        public int hpbase;

        /// <summary>
        /// CP増加量
        /// </summary>
        public int cpbase;

        /// <summary>
        /// 能力ID
        /// </summary>
        public int abilityid;

        /// <summary>
        /// チップレベル上限テーブル
        /// </summary>
        public int leveluptable;

        /// <summary>
        /// 各属性最大値
        /// </summary>
        public float elementgrowth;

        /// <summary>
        /// HP最大値
        /// </summary>
        public float hpgrowth;

        /// <summary>
        /// TP最大値
        /// </summary>
        public float tpgrowth;

        /// <summary>
        /// 能力値成長率テーブル
        /// </summary>
        public int paramuptable;

        /// <summary>
        /// 状態フラグ
        /// </summary>
        public byte chipState;

        /// <summary>
        /// 所属カテゴリビット
        /// </summary>
        public Int32 categoryBit;

        /// <summary>
        /// ドロップ詳細表示
        /// </summary>
        public Int32 limitDetailBit;
    }
}
