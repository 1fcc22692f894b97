namespace Definition
{
	/// <summary>
	/// The quest counter's list modes (the friend tabs): normal quests first.
	/// </summary>
	public enum FriendTabNo
	{
		NORMAL = 0,
	}
}
