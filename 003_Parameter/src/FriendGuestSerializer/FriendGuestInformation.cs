/*
 * Lists friend guest dummy item numbers, from weapon at 1000 up to leg at 1004.
 */
namespace FriendGuestSerializer
{
	public static class FriendGuestInformation
	{
		public enum FriendGuestDummyItemNo
		{
			DummyItemNoWeapon = 1000,
			DummyItemNoChip,
			DummyItemNoBody,
			DummyItemNoArm,
			DummyItemNoLeg
		}
	}
}
