/*
 * Lists eight trigger action slots indexed 0 to 7; Max, at 8, gives the slot count.
 */
namespace Definition.Mag
{
	public enum TriggerActionIndex
	{
		Slot1,
		Slot2,
		Slot3,
		Slot4,
		Slot5,
		Slot6,
		Slot7,
		Slot8,
		Max
	}
}
