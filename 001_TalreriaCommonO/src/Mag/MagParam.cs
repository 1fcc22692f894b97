#region ----インクルード
using System;
using System.Xml.Serialization;
using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
#endregion
namespace Talreria.Common.O.Mag {
    #region ----マグ情報
    /// <summary>
    /// paramLevelN and paramExpN form seven pairs, with N from 0 to 6. The summaries count from 1,
    /// so paramLevel0 is the one labelled parameter 1. Levels are Byte (0 to 255) and experience
    /// values are Int16 (up to 32767). actionSlot0 to actionSlot7 give eight slots, counted by the
    /// Byte fields numActionSlot and numPaidActionSlot. masterNo is Int32 here, whereas
    /// CharaItemCommon.masterno is Int64, so copying a master number into this field needs a range
    /// check above Int32.MaxValue.
    /// </summary>
    public class MagParam {
        /// <summary>
        /// アイテムNo
        /// </summary>
        public Int64 itemNo;
        /// <summary>
        /// マスターID
        /// </summary>
        public Int32 masterNo;
        /// <summary>
        /// パラメータ1
        /// </summary>
        public Byte paramLevel0;
        /// <summary>
        /// パラメータ2
        /// </summary>
        public Byte paramLevel1;
        /// <summary>
        /// パラメータ3
        /// </summary>
        public Byte paramLevel2;
        /// <summary>
        /// パラメータ4
        /// </summary>
        public Byte paramLevel3;
        /// <summary>
        /// パラメータ5
        /// </summary>
        public Byte paramLevel4;
        /// <summary>
        /// パラメータ6
        /// </summary>
        public Byte paramLevel5;
        /// <summary>
        /// パラメータ7
        /// </summary>
        public Byte paramLevel6;
        /// <summary>
        /// パラメータ1
        /// </summary>
        public Int16 paramExp0;
        /// <summary>
        /// パラメータ2
        /// </summary>
        public Int16 paramExp1;
        /// <summary>
        /// パラメータ3
        /// </summary>
        public Int16 paramExp2;
        /// <summary>
        /// パラメータ4
        /// </summary>
        public Int16 paramExp3;
        /// <summary>
        /// パラメータ5
        /// </summary>
        public Int16 paramExp4;
        /// <summary>
        /// パラメータ6
        /// </summary>
        public Int16 paramExp5;
        /// <summary>
        /// パラメータ7
        /// </summary>
        public Int16 paramExp6;
        /// <summary>
        /// フォトンブラスト
        /// </summary>
        public Byte photonblast;
        /// <summary>
        /// エネルギー(クライシスレンジのゲージに直結しますAA)
        /// </summary>
        public Int32 energy;
        /// <summary>
        /// オートアクション(1:あり、0：なし)
        /// </summary>
        public Byte autoAction;
        /// <summary>
        /// アクションスロット1
        /// </summary>
        public Int32 actionSlot0;
        /// <summary>
        /// アクションスロット2
        /// </summary>
        public Int32 actionSlot1;
        /// <summary>
        /// アクションスロット3
        /// </summary>
        public Int32 actionSlot2;
        /// <summary>
        /// アクションスロット4
        /// </summary>
        public Int32 actionSlot3;
        /// <summary>
        /// アクションスロット5
        /// </summary>
        public Int32 actionSlot4;
        /// <summary>
        /// アクションスロット6
        /// </summary>
        public Int32 actionSlot5;
        /// <summary>
        /// アクションスロット7
        /// </summary>
        public Int32 actionSlot6;
        /// <summary>
        /// アクションスロット8
        /// </summary>
        public Int32 actionSlot7;
        /// <summary>
        /// 装着アクションスロットの数
        /// </summary>
        public Byte numActionSlot;
        /// <summary>
        /// 彩度変更パレットX座標
        /// </summary>
        public Int32 colorPickerX;
        /// <summary>
        /// 彩度変更パレットY座標
        /// </summary>
        public Int32 colorPickerY;
        /// <summary>
        /// 彩度変更パレット彩度
        /// </summary>
        public Int32 colorSaturation;
        /// <summary>
        /// 課金済みオートアクションスロット
        /// </summary>
        public Byte numPaidActionSlot;
        /// <summary>
        /// 色変更付きかどうか
        /// </summary>
        public Byte colorFlag;
        /// <summary>
        /// クラフトマグの場合にタイマーは生きているか
        /// </summary>
        public Int32 craftTimer;
        /// <summary>
        /// クラフトマグ用の装備可否フラグ
        /// </summary>
        public Byte equipFlag;
    }
    #endregion
}
