/*
 * Encount pairs a boss-battle flag with Information entries giving each enemy's two IDs, boost
 * flag, form and level.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Parameter.Enemy
{
	[Serializable]
	public class Information
	{
		public uint			EnemyIDOrigin;
		
		public uint			EnemyID;

		public bool         IsBoost;
		
		public int			Form;
		
		public int			Level;
	}

	[Serializable]
	public class Encount
	{
		public bool				IsBossBattle;
		
		public List<Information>	InformationList;
	}
}
