/*
 * Lists sound blocks from Title at 0 to Battle at 3; Min shares 0 with Title and Max is 4.
 */
namespace SoundResourceControl
{
	public enum BlockID
	{
		Min,
		Title = 0,
		Lobby,
		Field,
		Battle,
		Max
	}
}
