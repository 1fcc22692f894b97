public static partial class ConstFriend
{
	public enum WindowType
	{
		none = 0,

		//MainMenu側から
		esFriend = 1,
		pso2Friend,

		//Friend側から
		request,
		/// <summary>
		/// recieve is 4 and search 5, counting on from esFriend's explicit 1.
		/// </summary>
		recieve,
		search,
	}
}
