/*
 * Keeps a CalcMasteryLevel reference and private defense, reflexes, mental and mastery level
 * values, built from addon base data and a level.
 */
using Parameter;

namespace GameCalc
{
	public class MasteryLevelAddon
	{
		private CalcMasteryLevel Calc;
		private int defenseValue;
		private int reflexesValue;
		private int mentalValue;
		private int masteryLevelValue;

		/// <summary>
		/// Set-only property: callers can assign it but cannot read it back.
		/// </summary>
		public int Defense
		{
			set
			{
			}
		}
		public int Reflexes
		{
			set
			{
			}
		}
		public int Mental
		{
			set
			{
			}
		}
		public int MasteryLevel
		{
			set
			{
			}
		}

		public MasteryLevelAddon(Parameter.Item.Addon.BaseData baseData, int level)
		{
		}

		public MasteryLevelAddon(Parameter.Item.Addon.BaseData baseData, int level, float grindRatio)
		{
		}
	}
}
