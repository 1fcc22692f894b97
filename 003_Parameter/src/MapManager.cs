/// <summary>
/// Holds the state of one map: a resource ticket, parent and map objects, the map type, the
/// assignment ID, a light and status properties. Its entry points take a map assignment ID, a boss
/// flag, a parent object or a result camera. A static ConvertMap table pairs a before and an after
/// map ID with field, battle and boss flags. Constants give a default map ID and battle-area radii
/// of 30 for boss maps and 20 otherwise.
/// </summary>
public class MapManager : UnityEngine.MonoBehaviour
{
	private struct ConvertMap
	{
		public enum MapType
		{
			Field,
			Battle,
			Boss
		}

		public ConvertMap(uint _before, uint _after, bool _isField, bool _isBattle, bool _isBoss)
			: this()
		{
		}

		public uint Before { get; set; }

		public uint After { get; set; }

		public bool IsField { get; set; }

		public bool IsBattle { get; set; }

		public bool IsBoss { get; set; }
	}

	public const uint DefaultMapID = 310u;

	private const float BossMapBattleAreaRadius = 30f;

	private const float DefaultMapBattleAreaRadius = 20f;

	private static ConvertMap[] convertMapTable = null;

	private ResourceWareHouse.OrderTicket ticket;

	private UnityEngine.GameObject parentObject;

	private ResourceDatabase.MapType mapType;

	private uint mapAssignID;

	private UnityEngine.GameObject mapObject;

	private UnityEngine.Light lightObject;

	public bool IsCompleateMap { get; set; }

	public bool IsCreateMap { get; protected set; }

	public bool IsErrorMapLight { get; protected set; }

	public Parameter.Stage.Information StageInformation { get; protected set; }

	private void Awake()
	{
	}

	public void CreateFieldMap(uint _mapAssignID, UnityEngine.GameObject _parent)
	{
	}

	public void CreateBattleMap(uint _mapAssignID, bool _bBossBattle, UnityEngine.GameObject _parent)
	{
	}

	public void DestroyMap()
	{
	}

	public void SetResultCameraLight(UnityEngine.Camera _resultCamera)
	{
	}
}
