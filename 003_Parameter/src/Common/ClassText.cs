namespace Common
{
	/// <summary>
	/// Class names as the class screens show them: the short name is a Localization key, localize
	/// looks a key up (the key itself when absent).
	/// </summary>
	public static class ClassText
	{
		public static string ToShortName(this Definition.ArksClass type)
		{
			return type.ToString();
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
			return type.ToString();
		}
	}
}
