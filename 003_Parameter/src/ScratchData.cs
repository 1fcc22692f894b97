using System.Collections.Generic;

/// <summary>
/// Scratch lists and prices that the scratch widgets read (ScratchButton, ScratchShortcut,
/// ScratchDialog); the scratch screens fill them. A number outside the list gives null.
/// </summary>
public class ScratchData
{
	private static ScratchData instance;

	public static ScratchData Instance()
	{
		if (instance == null)
		{
			instance = new ScratchData();
		}
		return instance;
	}

	public List<Parameter.Scrach.ScrachList> scratchList = new List<Parameter.Scrach.ScrachList>();

	public Parameter.Scrach.Price priceData = new Parameter.Scrach.Price();

	public Parameter.Scrach.ScrachList GetScratchData(int no)
	{
		return 0 <= no && no < scratchList.Count ? scratchList[no] : null;
	}
}
