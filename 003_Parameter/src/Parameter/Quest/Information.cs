/*
 * Bundles one quest's Summary with its boss incident, drop-item incident and list of Grid cells.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Parameter.Quest
{
    [Serializable]
    public class Information
    {
        public Summary Summary;
        public BossIncident BossIncident;
        public DropItemIncident DropItemIncident;
        public List<Grid> GridList;
    }
}
