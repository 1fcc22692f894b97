/*
 * Holds only a generate flag and row for a drop-item incident.
 */
using UnityEngine;
using System;

namespace Parameter.Quest
{
    [Serializable]
    public class DropItemIncident
    {
        public bool IsGenerate;
        public int GenerateRow;
    }
}
