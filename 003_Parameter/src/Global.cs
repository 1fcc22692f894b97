using System.Collections.Generic;

/// <summary>
/// Holders the menu screens read through Global: the playing character's data (mags).
/// </summary>
public static class Global
{
	public static PlayCharaManager PlayCharaManager = new PlayCharaManager();
	public static SequenceControl SeqCon = new SequenceControl();
}

/// <summary>
/// The playing character's mags by mag ID (MagList, MagWindow, MagInfoWindow): energy and its
/// maximum, the levels of each stat, the grind values and their limits, and the name number. A mag
/// not held reads 0.
/// </summary>
public class PlayCharaManager
{
	public class Mag
	{
		public int Energy;
		public int MaxEnergy;
		public int[] Lv = new int[0];
		public long Name;
		/// <summary>Grind value of each stat (0-10000 is one level's meter) and its limit (MagInfoWindow).</summary>
		public int[] Grind = new int[0];
		public int[] Limit = new int[0];
	}

	public Dictionary<int, Mag> Mags = new Dictionary<int, Mag>();

	private Mag Get(int magID)
	{
		Mag mag;
		return Mags.TryGetValue(magID, out mag) ? mag : new Mag();
	}

	public int MagEnergy(int magID)
	{
		return Get(magID).Energy;
	}

	public int MagMaxEnergy(int magID)
	{
		return Get(magID).MaxEnergy;
	}

	public List<int> MagLvList(int magID)
	{
		return new List<int>(Get(magID).Lv);
	}

	/// <summary>The IDs of the mags held (MagWindow's list).</summary>
	public List<int> MagTypeList()
	{
		return new List<int>(Mags.Keys);
	}

	public List<int> MagGrindParameterList(int magID)
	{
		return new List<int>(Get(magID).Grind);
	}

	/// <summary>The limit of one stat's grind value (0 where none is held).</summary>
	public int MagLimitParameter(int magID, int index)
	{
		int[] limit = Get(magID).Limit;
		return index < limit.Length ? limit[index] : 0;
	}

	/// <summary>The average of the stat levels (0 with none).</summary>
	public int AvgLv(int magID)
	{
		int[] lv = Get(magID).Lv;
		if (lv.Length == 0)
		{
			return 0;
		}
		int sum = 0;
		foreach (int l in lv)
		{
			sum += l;
		}
		return sum / lv.Length;
	}

	public long GetMagName(int magID)
	{
		return Get(magID).Name;
	}
}
