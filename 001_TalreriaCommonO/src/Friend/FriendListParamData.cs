using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
using System.Collections.Generic;

namespace Talreria.Common.O.Friend {
    #region ----フレンドリスト用
    /// <summary>
    /// This is a flat view of a friend made only of primitives. The character, appearance, stats,
    /// weapon and chip appear as separate fields rather than as CharaBasicInfo, CharaColor or
    /// CharaItemCommon objects. Several types differ from those classes: level is int here but
    /// short in CharaBasicInfo, and charano is int here but uint there. A charano above
    /// Int32.MaxValue therefore cannot be stored here. A few weapon field names differ from
    /// WeaponExParams, such as attrration against attrratio and fixattrration against fixattrratio,
    /// so a mapping by name will not pair them.
    /// </summary>
    public class FriendListParam {
        #region ----基礎情報
        /// <summary>
        /// フレンドID
        /// </summary>
        public int friendno;
        /// <summary>
        /// フレンドニックネーム
        /// </summary>
        public string friendnickname;
        /// <summary>
        /// 相手キャラID
        /// </summary>
        public int charano;
        /// <summary>
        /// 相手キャラ名
        /// </summary>
        public string charaname;
        /// <summary>
        /// クラス情報
        /// </summary>
        public byte characlass;
        /// <summary>
        /// レベル情報
        /// </summary>
        public int level;
        /// <summary>
        /// 種族
        /// </summary>
        public int racetype;
        /// <summary>
        /// 性別
        /// </summary>
        public int sextype;
        #endregion

        #region ----体系情報取得
        /// <summary>
        /// 体型
        /// </summary>
        public int bodybase;
        /// <summary>
        /// 身長情報
        /// </summary>
        public int height;
        /// <summary>
	    /// モーション
	    /// </summary>
        public int motion;

        /// <summary>
        /// コスチュームカラー
        /// </summary>
        public int color_costume_x;
        /// <summary>
        /// The y and z components of each colour have no summary of their own. Each x, y, z triple
        /// corresponds to one CharaColor.
        /// </summary>
        public int color_costume_y;
        public int color_costume_z;
        /// <summary>
        /// メインカラー
        /// </summary>
        public int color_main_x;
        public int color_main_y;
        public int color_main_z;
        /// <summary>
        /// サブカラー１
        /// </summary>
        public int color_sub1_x;
        public int color_sub1_y;
        public int color_sub1_z;
        /// <summary>
        /// サブカラー２
        /// </summary>
        public int color_sub2_x;
        public int color_sub2_y;
        public int color_sub2_z;
        /// <summary>
        /// サブカラー３
        /// </summary>
        public int color_sub3_x;
        public int color_sub3_y;
        public int color_sub3_z;
        /// <summary>
        /// アイカラー
        /// </summary>
        public int color_eye_x;
        public int color_eye_y;
        public int color_eye_z;
        /// <summary>
        /// ヘアーカラー
        /// </summary>
        public int color_hair_x;
        /// <summary>
        /// These two are named color_heir, while the x component above is color_hair. Field names
        /// become element names, so each must be matched exactly as written, and renaming either
        /// side breaks exchange.
        /// </summary>
        public int color_heir_y;
        public int color_heir_z;

        /// <summary>
        /// メインパーツの種類
        /// </summary>
        public int selecttype_mainparts;
        /// <summary>
        /// ボディペイント1
        /// </summary>
        public int selecttype_bodypaint1;
        /// <summary>
        /// ボディペイント2
        /// </summary>
        public int selecttype_bodypaint2;
        /// <summary>
        /// アイ
        /// </summary>
        public int selecttype_eye;
        /// <summary>
        /// アイブロウ
        /// </summary>
        public int selecttype_eyebrow;
        /// <summary>
        /// アイラッシュ
        /// </summary>
        public int selecttype_eyelash;
        /// <summary>
        /// 顔
        /// </summary>
        public int selecttype_face;
        /// <summary>
        /// フェイスペイント
        /// </summary>
        public int selecttype_facepaint1;
        /// <summary>
        /// フェイスペイント
        /// </summary>
        public int selecttype_facepaint2;
        /// <summary>
        /// ヘアー
        /// </summary>
        public int selecttype_hair;
        /// <summary>
        /// アクセサリー１
        /// </summary>
        public int selecttype_acccessory1;
        /// <summary>
        /// アクセサリー２
        /// </summary>
        public int selecttype_acccessory2;
        /// <summary>
        /// アクセサリー３
        /// </summary>
        public int selecttype_acccessory3;
        /// <summary>
        /// フェイスペイント３
        /// </summary>
        public int selecttype_facepaint3;
        /// <summary>
        /// レッグ
        /// </summary>
        public int selecttype_leg;
        /// <summary>
        /// アーム
        /// </summary>
        public int selecttype_arm;
        #endregion

        #region ----戦闘ステータス情報
        /// <summary>
        /// 打属性
        /// </summary>
        public int strike;
        /// <summary>
        /// 射属性
        /// </summary>
        public int firearm;
        /// <summary>
        /// 法属性
        /// </summary>
        public int technic;
        /// <summary>
        /// 技量
        /// </summary>
        public int skill;
        /// <summary>
        /// 防御力
        /// </summary>
        public int defence;
        /// <summary>
        /// 反射力
        /// </summary>
        public int reflexes;
        /// <summary>
        /// 精神力
        /// </summary>
        public int mental;
        #endregion

        #region ----武器情報
        /// <summary>
        /// 武器ID
        /// </summary>
        public long wmasterno;
        /// <summary>
        /// 武器名
        /// </summary>
        public string witemname;
        /// <summary>
        /// 武器アイコン名
        /// </summary>
        public string weaponicon;
        /// <summary>
        /// 武器レア度
        /// </summary>
        public byte weaponrarity;
        /// <summary>
        /// パラメータ0
        /// </summary>
        public long itemparam0;
        /// <summary>
        /// パラメータ1
        /// </summary>
        public long itemparam1;
        /// <summary>
        /// パラメータ2
        /// </summary>
        public long itemparam2;
        /// <summary>
        /// パラメータ3
        /// </summary>
        public long itemparam3;
        /// <summary>
        /// パラメータ4
        /// </summary>
        public long itemparam4;

        /// <summary>
        /// 物理最小
        /// </summary>
        public int minstrike;
        /// <summary>
        /// 物理最大
        /// </summary>
        public int maxstrike;
        /// <summary>
        /// 射撃最小
        /// </summary>
        public int minfirearm;
        /// <summary>
        /// 射撃最大
        /// </summary>
        public int maxfirearm;
        /// <summary>
        /// 法撃最小
        /// </summary>
        public int mintechnic;
        /// <summary>
        /// 法撃最大
        /// </summary>
        public int maxtechnic;
        /// <summary>
        /// 威力補正割合
        /// </summary>
        public int powmagnification;
        /// <summary>
        /// 威力固定値
        /// </summary>
        public int fixpowmgnf;
        /// <summary>
        /// 属性性
        /// </summary>
        public int attribute;
        /// <summary>
        /// 属性固定値
        /// </summary>
        public int fixattr;
        /// <summary>
        /// 属性上昇率
        /// </summary>
        public int attrration;
        /// <summary>
        /// 属性固定上昇率
        /// </summary>
        public int fixattrration;
        /// <summary>
        /// ターゲット誤差
        /// </summary>
        public int targetdifference;
        /// <summary>
        /// 間合い補正
        /// </summary>
        public int rangemagnification;
        /// <summary>
        /// エレメンタル固定値
        /// </summary>
        public int fixedelement;
        /// <summary>
        /// エフェクトID
        /// </summary>
        public int effectid;
        /// <summary>
        /// モデルID
        /// </summary>
        public int modelid;
        /// <summary>
        /// SEID
        /// </summary>
        public int seid;
        #endregion

        #region ----チップ情報
        /// <summary>
        /// チップ名
        /// </summary>
        public string chipname;
        /// <summary>
        /// チップアイコン名
        /// </summary>
        public string chipicon;
        /// <summary>
        /// 能力ひとことアイコン名
        /// </summary>
        public string chipabilityname;
        /// <summary>
        /// チップ所持ID
        /// </summary>
        public long chipitemno;
        /// <summary>
        /// チップマスターID
        /// </summary>
        public long chipmasterno;
        /// <summary>
        /// 端末依存アイテムフラグ
        /// </summary>
        public byte chipismobile;
        /// <summary>
        /// レア度
        /// </summary>
        public byte chiprare;
        /// <summary>
        /// ソート順
        /// </summary>
        public short chipsortoder;
        /// <summary>
        /// 基準値
        /// </summary>
        public long chipbasevalue;
        /// <summary>
        /// フラグ域０
        /// </summary>
        public byte chipcommonflag0;
        /// <summary>
        /// フラグ域１
        /// </summary>
        public byte chipcommonflag1;
        /// <summary>
        /// フラグ域２
        /// </summary>
        public byte chipcommonflag2;
        /// <summary>
        /// フラグ域３
        /// </summary>
        public byte chipcommonflag3;
        /// <summary>
        /// フラグ域４
        /// </summary>
        public byte chipcommonflag4;
        /// <summary>
        /// フラグ域５
        /// </summary>
        public byte chipcommonflag5;
        /// <summary>
        /// フラグ域６
        /// </summary>
        public byte chipcommonflag6;
        /// <summary>
        /// フラグ域７
        /// </summary>
        public byte chipcommonflag7;
        /// <summary>
        /// ステータスタイプ
        /// </summary>
        public byte chipstatustype;
        /// <summary>
        /// ステータス値
        /// </summary>
        public int chipstatusvalue;
        /// <summary>
        /// 所持可能フラグ
        /// </summary>
        public byte chipenablemale;
        /// <summary>
        /// 所持可能フラグ
        /// </summary>
        public byte chipenablefemale;
        /// <summary>
        /// 所持可能フラグ
        /// </summary>
        public int chipflagrace;
        /// <summary>
        /// 所持可能フラグ
        /// </summary>
        public int chipflagjob;
        /// <summary>
        /// (コスト)
        /// </summary>
        public int cost;
        /// <summary>
        /// (チップレベル)
        /// </summary>
        public int chipfirstlevel;
        /// <summary>
        /// (最大レベル)
        /// </summary>
        public int chipmaxlevel;
        /// <summary>
        /// (エレメンタル値)
        /// </summary>
        public int chipelement;
        /// <summary>
        /// (エレメンタル基礎値)
        /// </summary>
        public int chipelementbaseparam;
        /// <summary>
        /// (HP基礎値)
        /// </summary>
        public int chiphpbaseparam;
        /// <summary>
        /// (CP基礎値)
        /// </summary>
        public int chiptpbaseparam;
        /// <summary>
        /// (能力番号)
        /// </summary>
        public int chipabilityid;
        /// <summary>
        /// (レベルアップテーブル)
        /// </summary>
        public int chipleveluptable;
        /// <summary>
        /// (エレメンタル成長値)
        /// </summary>
        public float chipelementgrowth;
        /// <summary>
        /// (HP成長割合)
        /// </summary>
        public float chiphpgrowth;
        /// <summary>
        /// (TP成長割合)
        /// </summary>
        public float chiptpgrowth;
        /// <summary>
        /// (パラメータ上昇テーブル)
        /// </summary>
        public int chipparamuptable;
        /// <summary>
        /// (合成時経験値計算パラメータ)
        /// </summary>
        public int chipsynthesisparam;
        /// <summary>
        /// (解放用素材ID1)
        /// </summary>
        public int chipreleasematerialid1;
        /// <summary>
        /// (解放用素材ID2)
        /// </summary>
        public int chipreleasematerialid2;
        /// <summary>
        /// (解放用素材ID3)
        /// </summary>
        public int chipreleasematerialid3;
        /// <summary>
        /// (解放用素材ID4)
        /// </summary>
        public int chipreleasematerialid4;
        /// <summary>
        /// (解放用素材ID5)
        /// </summary>
        public int chipreleasematerialid5;
        /// <summary>
        /// (解放テーブル)
        /// </summary>
        public int chipreleasetable;
        /// <summary>
        /// (進化チップID)
        /// </summary>
        public int chipevolutionid;
        /// <summary>
        /// 汎用パラメータ０
        /// </summary>
        public long chipparam0;
        /// <summary>
        /// 汎用パラメータ１
        /// </summary>
        public long chipparam1;
        /// <summary>
        /// 汎用パラメータ２
        /// </summary>
        public long chipparam2;
        /// <summary>
        /// 汎用パラメータ３
        /// </summary>
        public long chipparam3;
        /// <summary>
        /// 汎用パラメータ４
        /// </summary>
        public long chipparam4;
        /// <summary>
        /// From this field onward, the chip fields have no counterpart in ChipExParams, so a
        /// ChipExParams alone cannot fill them. chipabilitymaxlevel and chipabilitytype are byte
        /// and hold only 0 to 255.
        /// </summary>
        public int chipnext;
        public int chipboostelement;
        public int chipboosthp;
        public int chipboosttp;
        public float chiprelease;
        public short chipabilitygroupno;
        public byte chipabilitymaxlevel;
        public byte chipabilitytype;
        public long chipabilitylimitweapon;
        public int chipabilitybonusclass;
        public float chipmagnification;
        public int chipbaseprice;
        #endregion

        #region ----ログイン情報
        /// <summary>
        /// 最後のログイン時刻(友達情報から引くと現在時刻を引いて出してくれる)
        /// </summary>
        public uint difdateminute;
        /// <summary>
        /// アークスのひとこと
        /// </summary>
        public string arkscomment;

        #endregion
    }
    #endregion

    #region ----フレンドリスト用のリストを作ってみましょう、いいね？
    /// <summary>
    /// This class wraps the list so that it has a named root element. Readers should allow for a
    /// null list when the element is absent.
    /// </summary>
    public class FriendListParams {
        /// <summary>
        /// 情報群
        /// </summary>
        public List<FriendListParam> friendListParams;
        #endregion
    }

}
