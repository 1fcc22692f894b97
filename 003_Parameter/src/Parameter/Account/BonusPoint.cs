/*
 * Pairs a 64-bit event ID with an unsigned bonus point count.
 */
namespace Parameter.Account
{
	public class BonusPoint
	{
		public long	eventID;
		
		public uint	bonusPoint;
	}
}
