using System.Collections.Generic;

namespace Master
{
	/// <summary>
	/// The class master table the class screens read (ClassWindow, ClassStatusData): one class entry
	/// per Definition.ArksClass, in enum order, named after the class.
	/// </summary>
	public static class characlass
	{
		public static readonly List<MstCharaClass> MstCharaClasses = Build();

		private static List<MstCharaClass> Build()
		{
			List<MstCharaClass> list = new List<MstCharaClass>();
			for (int i = 0; i < (int)Definition.ArksClass.Max; ++i)
			{
				list.Add(new MstCharaClass { _index = i, _name = Common.ClassText.ToShortName((Definition.ArksClass)i) });
			}
			return list;
		}

		public static MstCharaClass GetData(int index)
		{
			return MstCharaClasses.Find(data => data._index == index);
		}
	}

	/// <summary>
	/// The effect-level master the chip screens read (CSStatusWindow): the most abilities a chip of
	/// each rarity holds, by rarity. No table for it is delivered, so a rarity with no row reads 0.
	/// </summary>
	public static class effectLv
	{
		public static readonly Dictionary<int, int> MaxNumElements = new Dictionary<int, int>();

		public static int GetMaxNumElements(int rarity)
		{
			int max;
			return MaxNumElements.TryGetValue(rarity, out max) ? max : 0;
		}
	}

	public class MstCharaClass
	{
		public int _index;
		/// <summary>Class this one corresponds to (0: none).</summary>
		public short corespond_id;
		public string _name;
	}
}
