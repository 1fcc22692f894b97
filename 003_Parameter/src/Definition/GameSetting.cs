/*
 * Holds fixed game limits as compile-time constants; callers embed these values when they are
 * compiled, so changing one means rebuilding the code that reads it.
 */
namespace Definition
{
	// コンテンツ変更される可能性があるもの(Local格納OK)
	public class GameSetting
	{
		public const int MaxBattleEnemy = 8;
		public const int MaxGrind = 15;
		public const int MaxRarity = 15;
		public const int MaxQuestFriend = 1;
		public const int MaxChip = 5;
		public const int MaxFriendChip = 1;
		public const int MaxPalette = 3;
		public const int MaxBGMPattern = 6;
		public const int MaxFriendNum = 50;
		public const int MaxAttribute = 250;
	}
}
