/// <summary>
/// The BGM cues of the battle and field.
/// </summary>
public enum cs_bgm00_32
{
	BMG_BOSS_INTRO,
	BMG_QUEST_CLEAR,
}
