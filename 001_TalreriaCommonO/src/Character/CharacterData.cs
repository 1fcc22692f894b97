using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Mag;
using Talreria.Common.O.Item;


namespace Talreria.Common.O.Character {
    /// <summary>
    /// This class holds the identity and appearance of one character. Colours are CharaColor with
    /// ushort components, while body shapes are CharaFigure with short components. A figure
    /// component can therefore be negative, but a colour component cannot. Any of the reference
    /// fields stays null after deserialization if the sender left it out.
    /// </summary>
    public class CharaBasicInfo {

        // The character-making values the client posts with AddEsChara / AddMobileChara (not part of the reply).
        [XmlIgnore] public uint charaNo;
        [XmlIgnore] public string name;
        [XmlIgnore] public int playerClass;
        [XmlIgnore] public int accessoryNOone;
        [XmlIgnore] public int accessoryNOtwo;
        [XmlIgnore] public int bodyBasetype;
        [XmlIgnore] public int bodyShoulder;
        [XmlIgnore] public int bodySize;
        [XmlIgnore] public int colorTypeEye;
        [XmlIgnore] public int colorTypeMaincolor;
        [XmlIgnore] public int colorTypeSkinHair;
        [XmlIgnore] public int colorTypeSubcolor;
        [XmlIgnore] public int facialEye;
        [XmlIgnore] public int facialEyebrow;
        [XmlIgnore] public int facialForehead;
        [XmlIgnore] public int facialMouth;
        [XmlIgnore] public int facialNeck;
        [XmlIgnore] public int facialNose;
        [XmlIgnore] public int healthTotal;
        [XmlIgnore] public int hipSizeRatio;
        [XmlIgnore] public int itemOp;
        [XmlIgnore] public int stature;
        [XmlIgnore] public int vocalSetNO;
        [XmlIgnore] public int waist;
        /// <summary>
        /// キャラNo
        /// </summary>
        public uint charano;
        /// <summary>
        /// キャラ名
        /// </summary>
        public string charaname;
        /// <summary>
        /// キャラクラス
        /// </summary>
        public ClassType classType;
        /// <summary>
        /// キャラレベル
        /// </summary>
        public short level;
        /// <summary>
        /// キャラ種族
        /// </summary>
        public RaceType racetype;
        /// <summary>
        /// キャラ性別
        /// </summary>
        public SexType sextype;

        /// <summary>
        /// キャラ筋肉
        /// </summary>
        public ushort muscle;
        /// <summary>
        /// モバイル作成フラグ
        /// </summary>
        public CharaType ismobile;
        /// <summary>
        /// モバイル利用フラグ
        /// </summary>
        public MobilePlayed mobileplayflag;
        /// <summary>
        /// 転送 or 作成してるか？送信時のみ設定される
        /// </summary>
        public Sended sended;
        /// <summary>
        /// キャラ体型
        /// </summary>
        public BodyBaseType bodybase;
        /// <summary>
        /// キャラ身長
        /// </summary>
        public ushort height;
        /// <summary>
        /// モーション
        /// </summary>
        public MotionType motion;
        /// <summary>
        /// 初期化フラグ
        /// </summary>
        public DeleteRequest deleteRequest;
        /// <summary>
        /// キャラカラー(コスチューム)
        /// </summary>
        public CharaColor color_costume;
        /// <summary>
        /// キャラカラー(メイン)
        /// </summary>
        public CharaColor color_main;
        /// <summary>
        /// キャラカラー(サブ1)
        /// </summary>
        public CharaColor color_sub1;
        /// <summary>
        /// キャラカラー(サブ)2
        /// </summary>
        public CharaColor color_sub2;
        /// <summary>
        /// キャラカラー(サブ)3
        /// </summary>
        public CharaColor color_sub3;
        /// <summary>
        /// キャラカラー(瞳)
        /// </summary>
        public CharaColor color_eye;
        /// <summary>
        /// キャラカラー(髪)
        /// </summary>
        public CharaColor color_hair;

        /// <summary>
        /// メインパーツアサイン
        /// </summary>
        public ushort selecttype_mainparts;
        /// <summary>
        /// ボディペイント1アサイン
        /// </summary>
        public ushort selecttype_bodypaint1;
        /// <summary>
        /// ボディペイント2アサイン
        /// </summary>
        public ushort selecttype_bodypaint2;
        /// <summary>
        /// 瞳設定
        /// </summary>
        public ushort selecttype_eye;
        /// <summary>
        /// 眉設定
        /// </summary>
        public ushort selecttype_eyebrow;
        /// <summary>
        /// まつげ設定
        /// </summary>
        public ushort selecttype_eyelash;
        /// <summary>
        /// 肌/ジャギー設定
        /// </summary>
        public ushort selecttype_face;
        /// <summary>
        ///フェイスペイント1設定
        /// </summary>
        public ushort selecttype_facepaint1;
        /// <summary>
        /// フェイスペイント2設定
        /// </summary>
        public ushort selecttype_facepaint2;
        /// <summary>
        /// 髪設定
        /// </summary>
        public ushort selecttype_hair;
        /// <summary>
        /// アクセサリーアサイン1
        /// </summary>
        public ushort selecttype_acccessory1;
        /// <summary>
        /// アクセサリーアサイン2
        /// </summary>
        public ushort selecttype_acccessory2;
        /// <summary>
        /// アクセサリーアサイン3
        /// </summary>
        public ushort selecttype_acccessory3;
        /// <summary>
        /// フェイスペイント3設定
        /// </summary>
        public ushort selecttype_facepaint3;
        /// <summary>
        /// 脚向けアサイン
        /// </summary>
        public ushort selecttype_leg;
        /// <summary>
        /// 腕向けアサイン
        /// </summary>
        public ushort selecttype_arm;

        /// <summary>
        /// 体型(体)
        /// </summary>
        public CharaFigure figure_body;
        /// <summary>
        /// 体型(腕)
        /// </summary>
        public CharaFigure figure_arm;
        /// <summary>
        /// 体型(脚)
        /// </summary>
        public CharaFigure figure_leg;
        /// <summary>
        /// 体型(バスト)
        /// </summary>
        public CharaFigure figure_breasts;
        /// <summary>
        /// 体型(面長)
        /// </summary>
        public CharaFigure figure_face;
        /// <summary>
        /// 体型(フェイスパーツ25匹いるやつ)
        /// </summary>
        public CharaFigure figure_faceparts;
        /// <summary>
        /// 体型(目)
        /// </summary>
        public CharaFigure figure_eye;
        /// <summary>
        /// 体型(鼻)
        /// </summary>
        public CharaFigure figure_nose1;
        /// <summary>
        /// 体型(鼻)
        /// </summary>
        public CharaFigure figure_nose2;
        /// <summary>
        /// 体型(くちびる)
        /// </summary>
        public CharaFigure figure_lip;
        /// <summary>
        /// 体型(耳)
        /// </summary>
        public CharaFigure figure_ear;

        /// <summary>
        /// キャストパーツ体型(体)
        /// </summary>
        public CharaFigure figure_castbody;
        /// <summary>
        /// キャストパーツ体型(腕)
        /// </summary>
        public CharaFigure figure_castarm;
        /// <summary>
        /// キャストパーツ体型(バスト)
        /// </summary>
        public CharaFigure figure_castbreasts;
        /// <summary>
        /// キャストパーツ体型(頭)
        /// </summary>
        public CharaFigure figure_casthead;

        /// <summary>
        /// アクセサリーオフセット
        /// </summary>
        public CharaFigure figure_accessory_offset;
    };

    /// <summary>
    /// A colour is three unsigned 16-bit components, each from 0 to 65535. FriendListParam flattens
    /// each CharaColor into int fields such as color_main_x, which hold this whole range without
    /// loss.
    /// </summary>
    public class CharaColor {
        public ushort x;
        public ushort y;
        public ushort z;
    };

    /// <summary>
    /// 体型
    /// </summary>
    public class CharaFigure {
        /// <summary>
        /// x軸
        /// </summary>
        public short x;
        /// <summary>
        /// y軸
        /// </summary>
        public short y;
        /// <summary>
        /// z軸
        /// </summary>
        public short z;
    }

    /// <summary>
    /// This class holds the mutable state of one character. drive and maxdrive are ushort, and
    /// arithmetic on them is done in int; casting the result back wraps, so for example (ushort)(3
    /// - 5) is 65534. Clamp the value before assigning it. paletteChangeByMainControl is Boolean,
    /// so XmlSerializer writes it as true or false, not as the 0 or 1 its summary mentions. packMax
    /// is a byte, so it holds 0 to 255, while chipPackMax and chipCost are int.
    /// </summary>
    public partial class CharaDetailInfo {
        /// <summary>
        /// 所持メセタ
        /// </summary>
        public Int64 meseta;
        /// <summary>
        /// メインクラス
        /// </summary>
        public ClassType mainClass;
        /// <summary>
        /// キャラパラメータ
        /// </summary>
        public List<CharaParameter> charaParameter;
        /// <summary>
        /// 装備
        /// </summary>
        public Equip equip;
        /// <summary>
        /// パレットNo
        /// </summary>
        public Byte selectPaletteNo;
        /// <summary>
        /// カラーパレット
        /// </summary>
        public List<Palette> palettes;
        /// <summary>
        /// 所持可能パレット数
        /// </summary>
        public byte packMax;
        /// <summary>
        /// チップの所持数
        /// </summary>
        public int chipPackMax;
        /// <summary>
        /// 現在のドライブ量
        /// </summary>
        public ushort drive;
        /// <summary>
        /// ドライブ上限値
        /// </summary>
        public ushort maxdrive;
        /// <summary>
        /// エクストラドライブ量(未使用)
        /// </summary>
        public ushort extraDrive;
        /// <summary>
        /// エクストラドライブ上限値(未使用)
        /// </summary>
        public ushort maxExtraDrive;
        /// <summary>
        /// 所持アイテム
        /// </summary>
        public List<CharaItemCommon> itemsInPack;
        /// <summary>
        /// 魔法装置
        /// </summary>
        public List<MagParam> mags;
        /// <summary>
        /// レベルをアップしているか？
        /// </summary>
        public byte levelUp;
        /// <summary>
        /// チップ容量の合計使用数
        /// </summary>
        public int chipCost;
        /// <summary>
        /// パレット変更時にコントロールを奪うかどうか(0:奪わない(デフォルト)、1:奪う)
        /// </summary>
        public Boolean paletteChangeByMainControl;
        /// <summary>
        /// 作成・変更したバフ
        /// </summary>
        public List<BuffParameter> updateBuff;
    };

    /// <summary>
    /// キャラレベ別のキャラの基礎高精度ステータス
    /// </summary>
    public class CharaParameter {
        /// <summary>
        /// キャラクターレベル
        /// </summary>
        public Int16 level;
        /// <summary>
        /// キャラクターの経験値現在値
        /// </summary>
        public Int32 exp;
        /// <summary>
        /// 次の経験値までの必要な経験値
        /// </summary>
        public Int32 requiredexp;
        /// <summary>
        /// startexp has the same Int32 type as exp and requiredexp, so the three can be compared or
        /// subtracted without widening.
        /// </summary>
        public Int32 startexp;
        /// <summary>
        /// ヒットポイント基礎ステータス
        /// </summary>
        public UInt16 hp;
        /// <summary>
        /// フォトンパワー基礎ステータス
        /// </summary>
        public UInt16 pp;
        /// <summary>
        /// 打属性基礎ステータス
        /// </summary>
        public UInt16 strike;
        /// <summary>
        /// 射属性基礎ステータス
        /// </summary>
        public UInt16 firearm;
        /// <summary>
        /// 法属性基礎ステータス
        /// </summary>
        public UInt16 technic;
        /// <summary>
        /// 技量基礎ステータス
        /// </summary>
        public UInt16 skill;
        /// <summary>
        /// 防御力基礎ステータス
        /// </summary>
        public UInt16 defence;
        /// <summary>
        /// 反射力基礎ステータス
        /// </summary>
        public UInt16 reflexes;
        /// <summary>
        /// 精神力基礎ステータス（HITTIP)
        /// </summary>
        public UInt16 mental;
        /// <summary>
        /// 転送先2PSO2のEXP増達値
        /// </summary>
        public Int32 addable2pso2expValue;

        public Int32 addable2pso2expMaxValue;
    }

    /// <summary>
    /// 装備
    /// </summary>
    public class Equip {
        /// <summary>
        /// 装備枠0
        /// </summary>
        public ulong equip_part0;
        /// <summary>
        /// 装備枠1
        /// </summary>
        public ulong equip_part1;
        /// <summary>
        /// 装備枠2
        /// </summary>
        public ulong equip_part2;
        /// <summary>
        /// 装備枠3
        /// </summary>
        public ulong equip_part3;
        /// <summary>
        /// 装備枠4
        /// </summary>
        public ulong equip_part4;
        /// <summary>
        /// 装備枠5
        /// </summary>
        public ulong equip_part5;
        /// <summary>
        /// 装備枠6
        /// </summary>
        public ulong equip_part6;
        /// <summary>
        /// 装備枠7
        /// </summary>
        public ulong equip_part7;
        /// <summary>
        /// 装備枠8
        /// </summary>
        public ulong equip_part8;
        /// <summary>
        /// 装備枠9
        /// </summary>
        public ulong equip_part9;
    };

    /// <summary>
    /// The weapon and chip slots hold item references as ulong, while CharaItemCommon.itemno is
    /// Int64. Converting between them needs an explicit cast, and a negative itemno turns into a
    /// very large ulong. The equip_part slots in Equip use ulong in the same way.
    /// </summary>
    public class Palette {
        /// <summary>
        /// 武器
        /// </summary>
        public ulong weapon;
        /// <summary>
        /// チップスロット0
        /// </summary>
        public ulong chipslot0;
        /// <summary>
        /// チップスロット1
        /// </summary>
        public ulong chipslot1;
        /// <summary>
        /// チップスロット2
        /// </summary>
        public ulong chipslot2;
        /// <summary>
        /// チップスロット3
        /// </summary>
        public ulong chipslot3;
        /// <summary>
        /// チップスロット4
        /// </summary>
        public ulong chipslot4;
    }
    /// <summary>
    /// This is a buff as sent in CharaDetailInfo.updateBuff and in ReceivedQuest.buff. masterno has
    /// the same Int64 type as CharaItemCommon.masterno.
    /// </summary>
    public class BuffParameter {
        public Int64 masterno;
        public Int32 buffId;
        public Single buffParam;
        /// <summary>
        /// XmlSerializer writes a DateTime according to its Kind: Utc with a Z, Local with an
        /// offset, and Unspecified with neither. The Kind set here therefore decides how the
        /// receiving side reads the finish time.
        /// </summary>
        public DateTime buffFinishDate;
        public Int32 buffTime;
        public Int32 buffLatestFlag;
    }
}
