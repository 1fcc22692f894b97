using System;

/// <summary>
/// The rest of CharacterCreateInformation: its copy (ICloneable).
/// </summary>
public partial class CharacterCreateInformation
{
	public object Clone()
	{
		return MemberwiseClone();
	}
}
