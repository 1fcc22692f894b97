/*
 * Lists recycle shop window kinds: product at 0 and myPack at 1.
 */
namespace RecycleShop
{
	public enum WindowType
	{
		product,
		myPack
	}
}
