/*
 * Serializable account record whose fields are all strings, holding ids, a password, ship and
 * character numbers, character name, class type, class level and a day.
 */
namespace SaveData
{
	[System.Serializable]
	public struct AccountStorage
	{
		public string EsID;

		public string EsIDCharaNo;

		public string DorbetorID;

		public string DorbetorIDPassword;

		public string DorbetorIDSelectShipNo;

		public string DorbetorIDCharaNo;

		public string characterName;

		public string classType;

		public string classLv;

		public string day;
	}
}
