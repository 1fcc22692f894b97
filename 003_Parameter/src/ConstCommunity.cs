using UnityEngine;

/// <summary>
/// The community's shared state: the player's own ARKS card and its comment flags.
/// </summary>
public static class ConstCommunity
{
	public static ArksCardData UserInfo;
	public static bool IsComment;
	public static bool IsComBlock;

	public static void OnSettingUserInfo(ArksCardData _userInfo, bool _isComment, bool _isComBlock)
	{
		UserInfo = _userInfo;
		IsComment = _isComment;
		IsComBlock = _isComBlock;
	}
}
