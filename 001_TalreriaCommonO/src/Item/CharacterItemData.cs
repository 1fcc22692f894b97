#region ----インクルード
using System;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;

#endregion

namespace Talreria.Common.O.Item {
    #region ----クラス CharaItemCommon
    /// <summary>
    /// Item fields shared by every item type. The values specific to one type go in exparams, whose
    /// runtime type must be one of the classes listed on CharaItemExParams. exparams may also be
    /// null. XmlSerializer writes these public fields under their own names, so renaming a field
    /// changes the element name on the wire and breaks exchange with a peer using the old name.
    /// masterno is Int64 here but UInt64 in BonusItems and FieldDropItem, so a conversion between
    /// them needs a range check above Int64.MaxValue.
    /// </summary>
    public class CharaItemCommon {
        // 各Itemに依存しない固定的なパラメータ
        /// <summary>
        /// 所持番号
        /// </summary>
        public Int64 itemno;
        /// <summary>
        /// マスター番号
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
        /// ソート順
        /// </summary> 
        public int sortindex;
        /// <summary>
        /// アイコン
        /// </summary> 
        public string icon;
        /// <summary>
        /// 基準値
        /// </summary> 
        public Int64 basevalue;
        /// <summary>
        /// フラグ域０
        /// </summary> 
        public Byte commonflag0;
        /// <summary>
        /// フラグ域１
        /// </summary> 
        public Byte commonflag1;
        /// <summary>
        /// フラグ域２
        /// </summary> 
        public Byte commonflag2;
        /// <summary>
        /// フラグ域３
        /// </summary> 
        public Byte commonflag3;
        /// <summary>
        /// フラグ域４
        /// </summary> 
        public Byte commonflag4;
        /// <summary>
        /// フラグ域５
        /// </summary> 
        public Byte commonflag5;
        /// <summary>
        /// フラグ域６
        /// </summary> 
        public Byte commonflag6;
        /// <summary>
        /// フラグ域７
        /// </summary> 
        public Byte commonflag7;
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
        /// <summary>
        /// ステータスタイプ
        /// </summary>
        public Byte statustype;
        /// <summary>
        /// ステータス値
        /// </summary>
        public Int32 statusvalue;
        /// <summary>
        /// 所持可能フラグ(男性)
        /// </summary>
        public Byte enablemale;
        /// <summary>
        /// 所持可能フラグ(女性)
        /// </summary>
        public Byte enablefemale;
        /// <summary>
        /// 所持可能フラグ(種族)
        /// </summary>
        public Int32 flagrace;
        /// <summary>
        /// 所持可能フラグ(クラス)
        /// </summary>
        public Int32 flagjob;
        /// <summary>
        /// 所持欄溢れフラグ 1：溢れ／0：溢れでは無い
        /// </summary> 
        public Byte packOverFlow;
        /// <summary>
        /// PSO2側装備済み (1=装備中、0=装備していない)
        /// </summary> 
        public Byte pso2Equipment;

        // ゲーム仕様書バイナリ側の特殊パラメータ
        /// <summary>
        /// 売値
        /// </summary> 
        public Int64 saleValue;
        /// <summary>
        /// パイオニアパス抽選券か否か(0:通常品、1:パイオニアパス抽選券)
        /// </summary>
        public Int32 paidScratchFlag;
        // 固有情報格納部位
        public CharaItemExParams exparams;

    }
    #endregion
    #region ----ベースクラス CharaExParams
    /// <summary>
    /// XmlSerializer accepts a derived type in exparams only if it is named here. Assigning an
    /// unlisted subclass makes serialization throw InvalidOperationException. Each level of
    /// inheritance needs its own entry: StackHealExParams derives from StackCommonExParams and is
    /// still listed separately. The class names become the xsi:type values in the XML, so renaming
    /// a subclass changes what is sent and what an older peer can read.
    /// </summary>
    [XmlInclude(typeof(StackCommonExParams))]
    [XmlInclude(typeof(PartsExParams))]
    [XmlInclude(typeof(StackHealExParams))]
    [XmlInclude(typeof(StackToolExParams))]
    [XmlInclude(typeof(StackBoostExParams))]
    [XmlInclude(typeof(StackRoomGoodsExParams))]
    [XmlInclude(typeof(StackAddMagDeviceExParams))]
    [XmlInclude(typeof(ChipExParams))]
    [XmlInclude(typeof(PATechDiskExParams))]
    [XmlInclude(typeof(AvaterWeaponExParams))]
    [XmlInclude(typeof(StackMagCLExParams))]
    [XmlInclude(typeof(StackMagAAExParams))]
    [XmlInclude(typeof(StackMagFDExParams))]
    [XmlInclude(typeof(StackMagPBExParams))]
    [XmlInclude(typeof(StackPaidTicketExParams))]
    [XmlInclude(typeof(CraftItemParams))]
    [XmlInclude(typeof(WeaponExParams))]
    [XmlInclude(typeof(StackPaidPassExParams))]
    [XmlInclude(typeof(StackMagHTExParams))]
    [XmlInclude(typeof(StackMagTAExParams))]
    [XmlInclude(typeof(CostumeExParams))]
    [XmlInclude(typeof(AddonExParams))]
    public abstract class CharaItemExParams {
    }
    /// <summary>
    /// 共通パラメータ
    /// </summary>
    public class StackCommonExParams : CharaItemExParams {
        /// <summary>
        /// 持ち運び可能数
        /// </summary>
        public int carryable;
        /// <summary>
        /// 説明欄表示区分
        /// </summary>
        public int despcategory;
        /// <summary>
        /// 消費数
        /// </summary>
        public int usable;
    }
    /// <summary>
    /// パーツ系
    /// </summary>
    public class PartsExParams : CharaItemExParams {
        /// <summary>
        /// パラメータ(リソースアサイン)
        /// </summary>
        public int resourceassign;
        /// <summary>
        /// パラメータ(エフェクトID)
        /// </summary>
        public int effectid;
    }
    /// <summary>
    /// 武器系
    /// </summary>
    public class WeaponExParams : CharaItemExParams {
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
        /// <summary>
        /// 武器進化値
        /// </summary>
        public int extendlevel;
    }
    /// <summary>
    /// アドオン系
    /// </summary>
    public class AddonExParams : CharaItemExParams {
        /// <summary>
        /// パラメータ(HP)
        /// </summary>
        public int hp;
        /// <summary>
        /// パラメータ(PP)
        /// </summary>
        public int pp;
        /// <summary>
        /// パラメータ(防御力)
        /// </summary>
        public int defence;
        /// <summary>
        /// パラメータ(反射力)
        /// </summary>
        public int reflexes;
        /// <summary>
        /// パラメータ(精神力)
        /// </summary>
        public int mental;
        /// <summary>
        /// パラメータ(打属性耐性)
        /// </summary>
        public int resiststrike;
        /// <summary>
        /// ラメータ(射属性耐性)
        /// </summary>
        public int resistfirearm;
        /// <summary>
        /// パラメータ(法属性耐性)
        /// </summary>
        public int resisttechnic;
        /// <summary>
        /// パラメータ(炎属性耐性)
        /// </summary>
        public int resistfire;
        /// <summary>
        /// パラメータ(氷属性耐性)
        /// </summary>
        public int resistice;
        /// <summary>
        /// パラメータ(雷属性耐性)
        /// </summary>
        public int resistthunder;
        /// <summary>
        /// パラメータ(風属性耐性)
        /// </summary>
        public int resistwind;
        /// <summary>
        /// パラメータ(光属性耐性)
        /// </summary>
        public int resistlight;
        /// <summary>
        /// パラメータ(闇属性耐性)
        /// </summary>
        public int resistdark;
        
        /// <summary>
        /// パラメータ(リソースアサイン)
        /// </summary>
        public int resourceid;
        /// <summary>
        /// パラメータ(エフェクトID)
        /// </summary>
        public int effectid;
        /// <summary>
        /// パラメータ(エレメンタル固定値)
        /// </summary>
        public int fixedelement;
        /// <summary>
        /// パラメータ(装着可能余剰スロット追加数)
        /// </summary>
        public int extendlevel;
    }
    /// <summary>
    /// 回復系
    /// </summary>
    public class StackHealExParams : StackCommonExParams {
        /// <summary>
        /// パラメータ(スキル番号)
        /// </summary>
        public int skillindex;
        /// <summary>
        /// パラメータ(回復固定値)
        /// </summary>
        public int healvaluefix;
        /// <summary>
        /// パラメータ(回復率比)
        /// </summary>
        public int healvalueratio;
        /// <summary>
        /// HP回復フラグ
        /// </summary>

        public int ishpheal;
        /// <summary>
        /// SP回復フラグ
        /// </summary>

        public int isppheal;
        /// <summary>
        /// 状態異常フラグ
        /// </summary>

        public int isabnormalheal;
        /// <summary>
        /// ドライブ質量傾向回復フラグ
        /// </summary>

        public int isdriveheal;
    }
    /// <summary>
    /// ツール系
    /// </summary>
    public class StackToolExParams : StackCommonExParams {
        // 追加情報ナッシング
    }
    /// <summary>
    /// ブースト系
    /// </summary>
    public class StackBoostExParams : StackCommonExParams {
        /// <summary>
        /// ブースト(打撃力固定値)
        /// </summary>
        public int strikeboostfix;
        /// <summary>
        /// ブースト(打撃力率比)
        /// </summary>
        public int strikeboostratio;
        /// <summary>
        /// ブースト(射撃力固定値)
        /// </summary>
        public int firearmboostfix;
        /// <summary>
        /// ブースト(射撃力率比)
        /// </summary>
        public int firearmboostratio;
        /// <summary>
        /// ブースト(法撃力固定値)
        /// </summary>
        public int technicboostfix;
        /// <summary>
        /// ブースト(法撃力率比)
        /// </summary>
        public int technicboostratio;
        /// <summary>
        /// ブースト(技量固定値)
        /// </summary>
        public int skillboostfix;
        /// <summary>
        /// ブースト(技量率比)
        /// </summary>
        public int skillboostratio;
        /// <summary>
        /// ブースト(防御力固定値)
        /// </summary>
        public int defenceboostfix;
        /// <summary>
        /// ブースト(防御力率比)
        /// </summary>
        public int defenceboostratio;
        /// <summary>
        /// ブースト(反射力固定値)
        /// </summary>
        public int reflexesboostfix;
        /// <summary>
        /// ブースト(反射力率比)
        /// </summary>
        public int reflexesboostratio;
        /// <summary>
        /// ブースト(精神力固定値)
        /// </summary>
        public int mentalboostfix;
        /// <summary>
        /// ブースト(精神力率比)
        /// </summary>
        public int mentalboostratio;
        /// <summary>
        /// ブースト(HP固定値)
        /// </summary>
        public int hpboostfix;
        /// <summary>
        /// ブースト(HP率比)
        /// </summary>
        public int hpboostratio;
        /// <summary>
        /// ブースト(PP固定値)
        /// </summary>
        public int ppboostfix;
        /// <summary>
        /// ブースト(PP率比)
        /// </summary>
        public int ppboostratio;
        /// <summary>
        /// クリティカルアップ率
        /// </summary>
        public int criticaluprate;
        /// <summary>
        /// 経験値アップ率
        /// </summary>
        public int expuprate;
        /// <summary>
        /// レアドロップアップ率
        /// </summary>
        public int raredropuprate;
        /// <summary>
        /// メセタアップ率
        /// </summary>
        public int mesetauprate;
        /// <summary>
        /// どの重複管理区分で重複コントロールを行うか
        /// </summary>
        public int duplicatecontroltype;
        /// <summary>
        /// 重複コントロールの効力レベル
        /// </summary>
        public int duplicatecontrollevel;
        /// <summary>
        /// 効用時間分
        /// </summary>
        public int effecttimeminute;
    }
    /// <summary>
    /// ルームグッズ系
    /// </summary>
    public class StackRoomGoodsExParams : StackCommonExParams {
        /// <summary>
        /// グリッドサイズX
        /// </summary>
        public int gridsizeX;
        /// <summary>
        /// グリッドサイズY
        /// </summary>
        public int gridsizeY;
        /// <summary>
        /// コスト
        /// </summary>
        public int cost;
        /// <summary>
        /// 種別
        /// </summary>
        public int type;
        /// <summary>
        /// 場所
        /// </summary>
        public int place;
        /// <summary>
        /// コストグレード
        /// </summary>
        public int num;
    }
    /// <summary>
    /// 追加弾倉装置アイテム系
    /// </summary>
    public class StackAddMagDeviceExParams : StackCommonExParams {
    }
    /// <summary>
    /// チップ系
    /// </summary>
    public class ChipExParams : CharaItemExParams {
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
        /// (合成時経験値計算パラメータ)
        /// </summary>
        public int synthesisparam;
        /// <summary>
        /// (解放用素材ID1)
        /// </summary>
        public int releasematerialid1;
        /// <summary>
        /// (解放用素材ID2)
        /// </summary>
        public int releasematerialid2;
        /// <summary>
        /// (解放用素材ID3)
        /// </summary>
        public int releasematerialid3;
        /// <summary>
        /// (解放用素材ID4)
        /// </summary>
        public int releasematerialid4;
        /// <summary>
        /// (解放用素材ID5)
        /// </summary>
        public int releasematerialid5;
        /// <summary>
        /// (解放テーブル)
        /// </summary>
        public int releasetable;
        /// <summary>
        /// (進化チップID)
        /// </summary>
        public int evolutionid;
        /// <summary>
        /// 既出判定
        /// </summary>
        public Byte chipalreadyhave;
        /// <summary>
        /// 期間限定 効果
        /// </summary>
        public ChipLimitEffect limitEffect;
    }

    /// <summary>
    /// チップ期間限定効果
    /// </summary>
    public class ChipLimitEffect {
        /// <summary>
        /// 開始日時
        /// </summary>
        public DateTime startTime;
        /// <summary>
        /// 終了日時
        /// </summary>
        public DateTime endTime;
        /// <summary>
        /// 開始クエスト番号
        /// </summary>
        public int startQuestNO;
        /// <summary>
        /// 終了クエスト番号
        /// </summary>
        public int endQuestNO;
        /// <summary>
        /// 効果一覧
        /// </summary>
        public ChipLimitEffectParam[] effects;
    }

    /// <summary>
    /// チップ期間限定効果の内容
    /// </summary>
    public class ChipLimitEffectParam {
        /// <summary>
        /// 効果ID
        /// </summary>
        public int effectID;
        /// <summary>
        /// 効果値
        /// </summary>
        public int effectValue;
        /// <summary>
        /// フレンド状態
        /// </summary>
        public int friendStatus;
        /// <summary>
        /// 注意文
        /// </summary>
        public string attention;
        /// <summary>
        /// 効果コメント
        /// </summary>
        public string effectComment;
        /// <summary>
        /// 効果カテゴリ
        /// </summary>
        public string effectCategory;
        /// <summary>
        /// 効果説明
        /// </summary>
        public string effectExplain;
    }

    /// <summary>
    /// PA TechDisk系
    /// </summary>
    public class PATechDiskExParams : CharaItemExParams {
        /// <summary>
        /// (追加先パラメータ)
        /// </summary>
        public byte paramIndex;
        /// <summary>
        /// (条件値)
        /// </summary>
        public int conditionValue;
    }
    public class AvaterWeaponExParams : CharaItemExParams {
        /// <summary>
        /// This array is the only data the type carries. A reader should allow for both a null
        /// array and an empty one, because a sender may leave the element out entirely.
        /// </summary>
        public Int32[] modelIdByCategory;
    }
    /// <summary>
    /// 魔法装置_クライシスレンジ
    /// </summary>
    public class StackMagCLExParams : StackCommonExParams {
        /// <summary>
        /// (スキル番号)
        /// </summary>
        public int skillindex;
        /// <summary>
        /// (魔法装置ID)
        /// </summary>
        public int magindex;

    }
    /// <summary>
    /// 魔法装置_オートアタック
    /// </summary>
    public class StackMagAAExParams : StackCommonExParams {
        /// <summary>
        /// (オートアタック条件番号)
        /// </summary>
        public int autoattackcategory;
        /// <summary>
        /// (オートアタックスキル番号)
        /// </summary>
        public int autoattackindex;
    }
    /// <summary>
    /// 魔法装置_フェイタルドライブ
    /// </summary>
    public class StackMagFDExParams : StackCommonExParams {
        /// <summary>
        /// (スキル番号)
        /// </summary>
        public int skillindex;
        /// <summary>
        /// (魔法装置ID)
        /// </summary>
        public int magindex;

    }
    /// <summary>
    /// 魔法装置_パッシブブレイド
    /// </summary>
    public class StackMagPBExParams : StackCommonExParams {
        /// <summary>
        /// (パッシブブレイド条件番号)
        /// </summary>
        public int pbtype;
        /// <summary>
        /// (パッシブブレイドスキル番号)
        /// </summary>
        public int pbindex;

    }
    /// <summary>
    /// 魔法装置_ハーフトリガー
    /// </summary>
    public class StackMagHTExParams : StackCommonExParams {
        /// <summary>
        /// (スキル番号)
        /// </summary>
        public int skillindex;
        /// <summary>
        /// (魔法装置ID)
        /// </summary>
        public int magindex;

    }
    /// <summary>
    /// 魔法装置_トリガーアタック
    /// </summary>
    public class StackMagTAExParams : StackCommonExParams {
        /// <summary>
        /// (アタックの種別)
        /// </summary>
        public int triggerattackaction;
        /// <summary>
        /// (対象レベル)
        /// </summary>
        public int triggerattacklevel;
        /// <summary>
        /// (発動条件)
        /// </summary>
        public int triggerattackcondition;

    }

    /// <summary>
    /// This class has the same three fields as StackPaidTicketExParams but stays a separate class.
    /// The serialized type name alone tells a pass from a ticket, so merging the two would make
    /// them indistinguishable on the wire.
    /// </summary>
    public class StackPaidPassExParams : StackCommonExParams {
        /// <summary>
        /// (有料サービス機能)
        /// </summary>
        public int paidfunction;
        /// <summary>
        /// (機能の時間)
        /// </summary>
        public int effectdays;
        /// <summary>
        /// (効果の数値)
        /// </summary>
        public int effectvalue;
    }
    /// <summary>
    /// This class shares only StackCommonExParams with StackPaidPassExParams, so a value of one
    /// cannot be cast to the other. Converting between them means copying paidfunction, effectdays
    /// and effectvalue field by field.
    /// </summary>
    public class StackPaidTicketExParams : StackCommonExParams {
        /// <summary>
        /// (有料サービス機能)
        /// </summary>
        public int paidfunction;
        /// <summary>
        /// (機能の時間)
        /// </summary>
        public int effectdays;
        /// <summary>
        /// (効果の数値)
        /// </summary>
        public int effectvalue;
    }
    /// <summary>
    /// Colour is given as a palette position plus a saturation. MagParam carries the same triple as
    /// colorPickerX, colorPickerY and colorSaturation, and both use 32-bit ints, so the values copy
    /// across without conversion.
    /// </summary>
    public class CostumeExParams : CharaItemExParams {
        /// <summary>
        /// (リソースアサイン)
        /// </summary>
        public int resourceassign;
        /// <summary>
        /// (色選択パレットX座標)
        /// </summary>
        public int colorpx;
        /// <summary>
        /// (色選択パレットY座標)
        /// </summary>
        public int colorpy;
        /// <summary>
        /// (色選択パレット彩度)
        /// </summary>
        public int colorsaturation;
        /// <summary>
        /// (エフェクトID)
        /// </summary>
        public int effectid;
    }

    /// <summary>
    /// This class has no fields. Like StackToolExParams and StackAddMagDeviceExParams, the only
    /// thing it conveys is its own type, which XmlSerializer writes as xsi:type. It must still stay
    /// listed on CharaItemExParams to be serializable.
    /// </summary>
    public class CraftItemParams : CharaItemExParams {
    }
    #endregion

}
