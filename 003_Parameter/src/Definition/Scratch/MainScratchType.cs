/*
 * Tells the ES scratch, at 0, apart from the main scratch, at 1.
 */
namespace Definition.Scratch
{
	public enum MainScratchType
	{
		ESScratch,
		MainScratch
	}
}
