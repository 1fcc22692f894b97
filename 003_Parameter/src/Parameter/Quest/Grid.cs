/*
 * Describes one quest grid cell: events and PSE values for its left, center and right slots, up to
 * five enemy types with counts, one drop item with its parameters, an encountered player's profile
 * and chip, and HP recovery and low-reward values.
 */
using Definition;
using System;

namespace Parameter.Quest
{
    [Serializable]
    public class Grid
    {
        public GridEvent LeftEvent;
        public GridEvent CenterEvent;
        public GridEvent RightEvent;
        public GridPSE LeftPSE;
        public GridPSE CenterPSE;
        public GridPSE RightPSE;
        /// <summary>
        /// Enemy IDs and counts pair by suffix: EnemyID1Server goes with EnemyNum1, on through
        /// EnemyID5Server with EnemyNum5.
        /// </summary>
        public uint EnemyID1Server;
        public uint EnemyID2Server;
        public uint EnemyID3Server;
        public uint EnemyID4Server;
        public uint EnemyID5Server;
        public uint EnemyNum1;
        public uint EnemyNum2;
        public uint EnemyNum3;
        public uint EnemyNum4;
        public uint EnemyNum5;

        public ulong DropItemMasterNO;
        public byte DropItemRare;
        public long DropItemParam0;
        public long DropItemParam1;
        public long DropItemParam2;
        public long DropItemParam3;
        public long DropItemParam4;
        public byte DropItemRarity;
        public uint DropItemEnemyIDServer;

        /// <summary>
        /// These Encount fields follow RequestFriend's profile fields in the same order and types,
        /// with EncountUserChip added.
        /// </summary>
        public uint EncountUserNO;
        public string EncountPlayerIDName;
        public string EncountCharaName;
        public Race EncountCharaRace;
        public Gender EncountCharaSex;
        public ArksClass EncountCharaClass;
        public uint EncountCharaClassLevel;
        public ulong EncountCharaTipMasterNO;
        public string EncountUserComment;
        public Parameter.Item.Chip.BaseData EncountUserChip;
        public float HPRecoverRate;
        public int ExpByLow;
        public long MesetaByLow;
    }
}
