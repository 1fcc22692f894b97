namespace Definition
{
	/// <summary>
	/// Result kinds of a scratch draw; the value is the frame of the result-type icon
	/// (ScratchDialog, ScratchShortcut).
	/// </summary>
	public enum ResultType
	{
		MAIN_FUN,
		PARTY_FUN,
		PARTY_AC_MEDAL,
		RARE_AC_MEDAL,
	}
}
