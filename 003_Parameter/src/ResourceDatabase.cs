/// <summary>
/// Groups enums for map, BGM, player motion and icon size choices. MapType, BGMType and the three
/// PlayerMotion enums run from Min = 0 to a Max counting their members, fit for array sizes;
/// UIBGMType and IconSize have no such bounds.
/// </summary>
public class ResourceDatabase
{
	public enum MapType
	{
		Min = 0,
		
		Field = Min,
		BattleNormal,
		BattleBoss,
		
		Max,
	}

	public enum BGMType
	{
		Min = 0,
		
		Field = Min,
		Battle,
		Boss,
		
		UI,
		
		Max,
	}
	
	public enum PlayerMotionRole
	{
		Min = 0,
		
		Skinning = Min,
		Transformation,
		
		Max,
	}
	
	public enum PlayerMotionSkeleton
	{
		Min = 0,
		
		HumanType = Min,
		CastType,
		
		Max,
	}
	
	public enum PlayerMotionWearer
	{
		Min = 0,
		
		Common = Min,
		Playable,

		Max,
	}

	public enum UIBGMType
	{
		Charamake,
        QuestClear,
		Lobby,
		Menu,
		RappyScrach,
	}

	// アイコンの大きさ
	public enum IconSize
	{
		Small,
		Middle,
		Large,
	}
}
