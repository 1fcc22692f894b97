/// <summary>
/// Details of an item by its kind (PlayerItem.InfoManager).
/// </summary>
public static class ItemInfoProcess
{
	/// <summary>A mag food: how much it raises each of the mag's meters (0-10000 is one level).</summary>
	public class FoodInfo
	{
		public int propertyATK;
		public int propertyDEF;
		public int propertyRCV;
	}
}
