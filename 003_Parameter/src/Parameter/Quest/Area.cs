/*
 * Holds one quest area's number, name, category, status, attribute settings, difficulty, quest
 * list and count, period bonus settings, bonus items, incident boss ID and medal totals.
 */
using UnityEngine;
using Definition;
using System; 
using System.Collections.Generic; 

namespace Parameter.Quest
{
	[Serializable]
	public class Area
	{
		public uint						AreaNO;
		
		public string					AreaName;
		
		public AreaCategory				Category;
		
		public List<Summary>			QuestList;
		
		public AreaStatus				Status;

		public byte						Attribute;

		public AreaAttributeOpenPattern AttributeOpen;

		public int						Difficulty;

		/// <summary>
		/// QuestNum is stored apart from QuestList, so nothing here keeps it equal to
		/// QuestList.Count.
		/// </summary>
		public int						QuestNum;

		public PeriodBonusType			PeriodBonusType;

		public float					PeriodBonusApplyValue;

		public int						PeriodBonusTerm;

		public List<BonusItems>			BonusItems;

		public uint						IncidentBossEnemyId;

		public uint						MedalTotal;

		public uint						CompleteMedalNum;

		public long GetAreaTicks
		{
			set
			{

			}
		}

		private long					dzn;
		
	}
}
