using System.Collections.Generic;

namespace Master
{
	/// <summary>
	/// Master table of the classes that the class screens read (ClassWindow, ClassStatusData): one
	/// entry per Definition.ArksClass, in enum order, named after the class.
	/// </summary>
	public static class characlass
	{
		public static readonly List<MstCharaClass> MstCharaClasses = new List<MstCharaClass>();

		static characlass()
		{
			for (int i = 0; i < (int)Definition.ArksClass.Max; ++i)
			{
				MstCharaClasses.Add(new MstCharaClass { _index = i, _name = Common.ClassText.ToShortName((Definition.ArksClass)i) });
			}
		}

		public static MstCharaClass GetData(int index)
		{
			return MstCharaClasses.Find(data => data._index == index);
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
