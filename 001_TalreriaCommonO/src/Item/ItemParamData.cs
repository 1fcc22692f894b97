#region ----インクルード
using System;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
#endregion

namespace Talreria.Common.O.Item {
    #region ----フレンド用アイテム(武器、チップ)クラス
    /// <summary>
    /// フレンド用アイテム(武器、チップ)
    /// </summary>
    public class FriendItemCommon {
        // 各Itemに依存しない固定的なパラメータ
        #region ----項目情報
        /// <summary>
        /// 固有のID
        /// </summary>
        public Int64 masterno;
        /// <summary>
        /// 端末依存アイテムフラグ 1:モバイル専用アイテム／0:共用アイテム
        /// </summary> 
        public Byte ismobile;
        /// <summary>
        /// アイテム名
        /// </summary> 
        public string name;
        /// <summary>
        /// レア度
        /// </summary> 
        public Byte rarity;
        /// <summary>
        /// アイコン
        /// </summary> 
        public string icon;
        /// <summary>
        /// リスト番号
        /// </summary>
        public Int64 itemno;
        /// <summary>
        /// 汎用パラメータ０
        /// </summary> 
        public Int64 param0;
        /// <summary>
        /// 汎用パラメータ１
        /// </summary> 
        public Int64 param1;
        /// <summary>
        /// 汎用パラメータ２
        /// </summary> 
        public Int64 param2;
        /// <summary>
        /// 汎用パラメータ３
        /// </summary> 
        public Int64 param3;
        /// <summary>
        /// 汎用パラメータ４
        /// </summary> 
        public Int64 param4;
        #endregion
        #region ----固有情報
        /// <summary>
        /// 固有情報格納部位
        /// </summary>
        public FriendItemExParams exparams;
        #endregion
    }
    #endregion 
    #region ----ベースクラス
    /// <summary>
    /// The same XmlInclude rule as on CharaItemExParams applies here: only the two listed classes
    /// can be serialized in FriendItemCommon.exparams. The two hierarchies are separate, so a
    /// WeaponExParams or ChipExParams cannot be placed here. Its values must be copied into the
    /// matching Friend type.
    /// </summary>
    [XmlInclude(typeof(FriendWeaponExParams))]
    [XmlInclude(typeof(FriendChipExParams))]
    public abstract class FriendItemExParams {
    }
    #endregion
    #region ----武器情報
    /// <summary>
    /// This class has the same fields in the same order as WeaponExParams, except that extendlevel
    /// is absent. A friend's weapon therefore carries no evolution value.
    /// </summary>
    public class FriendWeaponExParams : FriendItemExParams {
        #region ----項目情報
        /// <summary>
        /// パラメータ(物理最小)
        /// </summary>
        public int minstrike;
        /// <summary>
        /// パラメータ(物理最大)
        /// </summary>
        public int maxstrike;
        /// <summary>
        /// パラメータ(射撃最小)
        /// </summary>
        public int minfirearm;
        /// <summary>
        /// パラメータ(射撃最大)
        /// </summary>
        public int maxfirearm;
        /// <summary>
        /// パラメータ(法撃最小)
        /// </summary>
        public int mintechnic;
        /// <summary>
        /// パラメータ(法撃最大)
        /// </summary>
        public int maxtechnic;
        /// <summary>
        /// 威力補正割合
        /// </summary>
        public int powmagnification;
        /// <summary>
        /// 威力固定補正
        /// </summary>
        public int fixpowmgnf;
        /// <summary>
        /// 属性
        /// </summary>
        public int attribute;
        /// <summary>
        /// 属性固定補正
        /// </summary>
        public int fixattr;
        /// <summary>
        /// 属性上昇率
        /// </summary>
        public int attrratio;
        /// <summary>
        /// 属性固定上昇率
        /// </summary>
        public int fixattrratio;
        /// <summary>
        /// ターゲット誤差
        /// </summary>
        public int targetdifference;
        /// <summary>
        /// 間合い補正率
        /// </summary>
        public int rangemagnification;
        /// <summary>
        /// エレメンタル固定値支援
        /// </summary>
        public int fixedelement;
        /// <summary>
        /// モーションタイプ
        /// </summary>
        public int effectid;
        /// <summary>
        /// モデルID
        /// </summary>
        public int modelid;
        /// <summary>
        /// SE ID
        /// </summary>
        public int seid;
        #endregion
    }
    #endregion
    #region ----友達用チップ情報
    /// <summary>
    /// This class holds only the first thirteen fields of ChipExParams plus limitEffect. The
    /// synthesis, release and evolution fields have no place here. limitEffect is the same
    /// ChipLimitEffect type, so it can be assigned directly, after which both objects refer to the
    /// same instance.
    /// </summary>
    public class FriendChipExParams : FriendItemExParams {
        #region ----項目情報
        /// <summary>
        /// (コスト)
        /// </summary>
        public int cost;
        /// <summary>
        /// (チップレベル)
        /// </summary>
        public int level;
        /// <summary>
        /// (最大レベル)
        /// </summary>
        public int maxlevel;
        /// <summary>
        /// (エレメンタル値)
        /// </summary>
        public int element;
        /// <summary>
        /// (エレメンタル基礎値)
        /// </summary>
        public int elementbase;
        /// <summary>
        /// (HP基礎値)
        /// </summary>
        public int hpbase;
        /// <summary>
        /// (CP基礎値)
        /// </summary>
        public int cpbase;
        /// <summary>
        /// (能力番号)
        /// </summary>
        public int abilityid;
        /// <summary>
        /// (レベルアップテーブル)
        /// </summary>
        public int leveluptable;
        /// <summary>
        /// (エレメンタル成長値)
        /// </summary>
        public float elementgrowth;
        /// <summary>
        /// (HP成長割合)
        /// </summary>
        public float hpgrowth;
        /// <summary>
        /// (TP成長割合)
        /// </summary>
        public float tpgrowth;
        /// <summary>
        /// (パラメータ上昇テーブル)
        /// </summary>
        public int paramuptable;
        /// <summary>
        /// 期間限定 効果
        /// </summary>
        public ChipLimitEffect limitEffect;
        #endregion
    }
    #endregion
}
