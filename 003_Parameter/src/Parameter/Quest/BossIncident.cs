/*
 * Records whether a boss incident is generated and at which row, five enemy ID and count pairs,
 * and its experience and meseta values.
 */
using UnityEngine;
using Definition;
using System;

namespace Parameter.Quest
{
    [Serializable]
    public class BossIncident
    {
        public bool IsGenerate;
        public int GenerateRow;
        public uint EnemyID1Server;
        public uint EnemyNum1;
        public uint EnemyID2Server;
        public uint EnemyNum2;
        public uint EnemyID3Server;
        public uint EnemyNum3;
        public uint EnemyID4Server;
        public uint EnemyNum4;
        public uint EnemyID5Server;
        public uint EnemyNum5;
        public uint Exp;
        public ulong Meseta;
    }
}
