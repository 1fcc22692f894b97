using Talreria.Common.O.Response;
using UnityEngine;

/// <summary>Reads the maintenance state a reply carries and opens the maintenance dialog.</summary>
public static class MaintenanceUtil
{
	/// <summary>True when the status reports a maintenance (a type other than 0).</summary>
	public static bool CheckResponseMaintenance(ResponseStatus _status)
	{
		return _status != null && _status.CuMaintenanceType != 0;
	}

	/// <summary>Opens the maintenance dialog for that maintenance type; Ok goes back to the title.</summary>
	public static void OpenMaintenanceDialog(bool _isMaintenance, int _maintenanceType)
	{
		if (!_isMaintenance) return;
		Debug.Log("[maintenance] type " + _maintenanceType);
		Dialog.Create(DialogManager.DialogType.Message)
		.Title(AssignUtility.GetLocalizedText("Maintenance"))
		.Message(AssignUtility.GetLocalizedText("MaintenanceType" + _maintenanceType))
		.Ok(AssignUtility.GetAssignText(31), delegate
		{
			Dialog.Close();
			CommHandler.Instance.GotoTitleScene();
		})
		.Open();
	}
}
