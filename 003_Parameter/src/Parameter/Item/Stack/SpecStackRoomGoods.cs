/*
 * Adds two grid-size ints, X and Y, each starting at 0.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackRoomGoods : Spec
    {
		// グリッド縦上下
		public int gridsizeX = 0;

		// グリッド横上下
		public int gridsizeY = 0;
    }
}
