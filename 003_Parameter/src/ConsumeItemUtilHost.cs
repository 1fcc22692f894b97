using UnityEngine;

/// <summary>Application switches the purchase helpers read (ConsumeItemUtil): ability points are off.</summary>
public static class ApplicationConfig
{
	public static bool isUsableAbilityPoint = false;
}

/// <summary>The UI effect player (ConsumeItemUtil); effects are not drawn here, so none is made.</summary>
public static class ObjectUtility
{
	public static GameObject PlayUIEffect(GameObject _owner, GameObject _target, string _prefabName, Transform _parent, System.Action _onEnd, float _scale, int _sortingOrder, UIManager.LayerType _layer, int _delay)
	{
		return null;
	}
}

/// <summary>Effect prefab names (ConsumeItemUtil).</summary>
public static class EffectConstant
{
	public static class PrefabName
	{
		public const string COM_EVENT_2D_0037 = "COM_EVENT_2D_0037";
	}
}

/// <summary>Debug log of the purchase helpers (ConsumeItemUtil).</summary>
public static class ABDebug
{
	public static void LogError(string _message)
	{
		Debug.LogError(_message);
	}
}

/// <summary>The account info popup (ConsumeItemUtil): which account it shows.</summary>
public static class AccountInfoPopUp
{
	public static bool IsTargetAccountInfo;

	public static void SetTargetAccountInfo()
	{
		IsTargetAccountInfo = true;
	}
}

namespace __CharaExplorer
{
	/// <summary>The character explorer's premium pack dialog (ConsumeItemUtil): the character it was last asked for.</summary>
	public static class CharaExplorerUtil
	{
		public static int LastCharId;

		public static void PurchasePremiumPackDialog(int _charId, bool _open)
		{
			LastCharId = _charId;
		}
	}
}
