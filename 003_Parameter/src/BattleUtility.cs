/// <summary>
/// Shared battle types: the attacker, receiver and damage records handed between the player's and
/// the enemies' actions, and the enums that classify an attack.
/// </summary>
public static class BattleUtility
{
	/// <summary>
	/// Friends that can be called into one battle.
	/// </summary>
	public const int FRIEND_NUM = 1;

	/// <summary>
	/// Attack IDs kept per attack ID type to tell a new hit from a repeated one.
	/// </summary>
	public const int PrevPlayerAtkIdTableLength = 8;

	/// <summary>
	/// The player's attack ID kinds; each keeps its own running attack ID.
	/// </summary>
	public enum ePcAtkChrIdType
	{
		Normal = 0,
		PhotonArts,
		Technique,
		Num,
	}

	public enum eAtkChrID
	{
		None = 0,
	}

	public enum eHitmarkType
	{
		None = 0,
	}

	public enum eAttackType
	{
		None = 0,
	}

	public enum eDamageType
	{
		None = 0,
	}

	public enum eDamageResultType
	{
		None = 0,
	}

	public enum eAttributeState
	{
		None = 0,
	}

	public enum eAttrStatusManagerResult
	{
		None = 0,
	}

	/// <summary>
	/// Who makes an attack.
	/// </summary>
	public struct AttackerParam
	{
	}

	/// <summary>
	/// Who receives an attack.
	/// </summary>
	public struct RecieverParam
	{
	}

	/// <summary>
	/// The outcome of one hit.
	/// </summary>
	public struct DamageResult
	{
	}

	/// <summary>
	/// Keeps the attribute states (burn, freeze...) of one owner.
	/// </summary>
	public class AttributeStatusManager
	{
		public enum eOwnerType
		{
			Player = 0,
			Enemy,
		}
	}
}
