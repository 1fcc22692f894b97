using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
using Talreria.Common.O.Quest;
using System;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>クエストリザルト</summary>
    public class QuestResultResponse : Response
    {
        /// <summary>
        /// Quest result. Fields prefixed bef hold values from before the login bonus, kept so the
        /// client can show the change: befMaxDrive is the max drive before extra drive was added,
        /// and befChipCost is the chip cost before recovery. Drive values are UInt16, so they range
        /// from 0 to 65535. goodJogFunPoint is the FUN reward, and nonAllQuestClear is 1 once
        /// cleared.
        /// </summary>
        public QuestResultInfo questResultInfo;
        /// <summary>
        /// GET済みのメセタ
        /// </summary>
        public Int64 meseta;
        /// <summary>
        /// レベルアップ情報
        /// </summary>
        public LevelUp levelUp;
        /// <summary>
        /// キャラ能力情報
        /// </summary>
        public List<CharaParameter> charaParameter;
        /// <summary>
        /// ドライブ値
        /// </summary>
        public UInt16 drive;
        /// <summary>
        /// 最大ドライブ値
        /// </summary>
        public UInt16 maxdrive;
        /// <summary>
        /// 回復したドライブ値
        /// </summary>
        public UInt16 healedDriveValue;
        /// <summary>
        /// チップ使用容量
        /// </summary>
        public Int32 chipCost;
        /// <summary>
        /// ログインボーナスによってエクストラドライブ追加前の最大ドライブ値
        /// </summary>
        public UInt16 befMaxDrive;
        /// <summary>
        /// ログインボーナスによってドライブ回復前の使用済みチップ容量
        /// </summary>
        public int befChipCost;
        /// <summary>
        /// クエストリザルトで獲得した品目情報リスト
        /// </summary>
        public List<QuestResultItem> resultItems;
        /// <summary>
        /// グットジョブ報酬FUNポイント
        /// </summary>
        public int goodJogFunPoint;
        /// <summary>
        /// システムメール未読有時フラグ
        /// </summary>
        public byte systemMail;
        /// <summary>
        /// なのクエストクリアフラグ（0：未クリア、1：クリア）
        /// </summary>
        public byte nonAllQuestClear;
    }
}
