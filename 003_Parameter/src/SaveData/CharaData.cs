/*
 * Serializable per-character record holding a reserved flag and two tutorial arrays.
 */
namespace SaveData
{
	[System.Serializable]
	public struct CharaData
	{
		public bool reserved0;

		public ushort[] TutorialKey;

		public bool[] Tutorial;
	}
}
