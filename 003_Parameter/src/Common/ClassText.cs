namespace Common
{
	/// <summary>
	/// Class names as the class screens show them: the short name is a Localization key, localize
	/// looks a key up (the key itself when absent).
	/// </summary>
	public static class ClassText
	{
		// Hunter shares its value with Min, so the names are listed rather than taken from the enum.
		static readonly string[] names = { "Hunter", "Ranger", "Force", "Fighter", "Gunner", "Techter", "Braver", "Bouncer" };

		public static string ToShortName(this Definition.ArksClass type)
		{
			return type >= Definition.ArksClass.Min && type < Definition.ArksClass.Max ? names[(int)type] : type.ToString();
		}

		public static string localize(this string key)
		{
			return Localization.Instance.Get(key);
		}
	}
}

namespace Talreria.Common.O.Table.Extensions
{
	/// <summary>
	/// Button name of a class in the class list (ClassWindow matches messages against it).
	/// </summary>
	public static class ClassNameExtensions
	{
		public static string ToTributeNameShort(this Definition.ArksClass type)
		{
			return global::Common.ClassText.ToShortName(type);
		}
	}
}
