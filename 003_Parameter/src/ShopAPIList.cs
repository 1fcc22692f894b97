/// <summary>
/// The shop state a reward pop-up reads (ScratchGiftMessage): PoliceGeth tells whether the
/// police Rappy has been got, which shows its own icon for an item reward.
/// </summary>
public class ShopAPIList
{
	public static readonly ShopAPIList Instance = new ShopAPIList();

	public Info ShopInfo = new Info();

	public class Info
	{
		public bool police;

		public bool PoliceGeth()
		{
			return police;
		}
	}
}
