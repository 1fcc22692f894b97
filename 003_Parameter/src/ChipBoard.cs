/// <summary>
/// Chips of the scratch series that the scratch result window places by number
/// (ScratchResultWindow); every one of them takes the same place and size there.
/// </summary>
public class ChipBoard
{
	public enum ScratchSeriesChipID
	{
		PARTYCHIP_00 = 0,
		BAKEMONO_FUSHI_19 = 19,
		KAGURA_33 = 33
	}
}
