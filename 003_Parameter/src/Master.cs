using System.Collections.Generic;

/// <summary>
/// Master tables the class screens read (ClassWindow, ClassStatusData): one class entry per
/// Definition.ArksClass, in enum order, named after the class.
/// </summary>
public static class Master
{
	public static readonly CharaClassTable characlass = new CharaClassTable();

	public class CharaClassTable
	{
		public List<MstCharaClass> MstCharaClasses = new List<MstCharaClass>();

		public CharaClassTable()
		{
			for (int i = 0; i < (int)Definition.ArksClass.Max; ++i)
			{
				MstCharaClasses.Add(new MstCharaClass { _index = i, _name = Common.ClassText.ToShortName((Definition.ArksClass)i) });
			}
		}

		public MstCharaClass GetData(int index)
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
