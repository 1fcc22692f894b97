namespace Parameter
{
	/// <summary>
	/// Names and sprite names of a mag by its ID (MagList, MagInfoWindow).
	/// </summary>
	public static class ItemParam
	{
		public static string GetMagTypeName(int magID)
		{
			return Localization.Instance.Get("mag_type_" + magID);
		}

		public static string GetMagColorString(int magID)
		{
			return "mag_color_" + magID;
		}

		public static string GetMagListFrameString(int magID)
		{
			return "mag_list_frame_" + magID;
		}
	}
}
