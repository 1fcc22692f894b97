namespace Definition.Item
{
	/// <summary>
	/// Item numbers the scratch result window shows apart (ScratchResultWindow). The project's
	/// tables name no trophy item, so TROPHY is a number no item carries.
	/// </summary>
	public enum TargetID
	{
		TROPHY = -1
	}
}
