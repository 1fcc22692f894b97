using System;

/// <summary>The virtual processor deferred requests go through: an added action runs at once.</summary>
public static class LogicalVirtualProcessor
{
	public static void AddAction(Action _action)
	{
		if (_action != null) _action();
	}
}
