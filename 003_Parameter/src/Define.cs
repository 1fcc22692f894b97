/// <summary>
/// Local icon numbers of the reward pop-up (ScratchGiftMessage plays them on its item icon).
/// </summary>
public static class Define
{
	public static class Local
	{
		public static class ShopType
		{
			public const int STAMINA_RP = 2;
		}
	}
}
