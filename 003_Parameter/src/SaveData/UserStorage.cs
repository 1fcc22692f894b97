/*
 * Serializable per-user save record. It holds tutorial progress, character numbers with their
 * data, management ids and time stamps, login days and currency counts, login bonus lists, read
 * mail numbers, support tallies, equip view and sort choices, and a raid event tab.
 */
using Definition.Item;

namespace SaveData
{
	[System.Serializable]
	public struct UserStorage
	{
		public ushort[] TutorialKey;

		public bool[] Tutorial;

		/// <summary>
		/// charaNo, charaData, manageInfoID and timeStamp are separate arrays, and nothing in this
		/// type ties their lengths together.
		/// </summary>
		public int[] charaNo;

		public CharaData[] charaData;

		public int[] manageInfoID;

		public long[] timeStamp;

		public int lastLoginCharaNo;

		public int charaLoginDays;

		public int loginFunPoint;

		public int loginRappyCoin;

		/// <summary>
		/// Meseta is held as ulong, while the fun point and Rappy coin counts are int.
		/// </summary>
		public ulong loginMeseta;

		/// <summary>
		/// Each bonus list is six separate int fields numbered 0 to 5 rather than an array; Fun,
		/// Meseta and Rappy medal all follow this layout.
		/// </summary>
		public int loginBonusListFun0;

		public int loginBonusListFun1;

		public int loginBonusListFun2;

		public int loginBonusListFun3;

		public int loginBonusListFun4;

		public int loginBonusListFun5;

		public int loginBonusListMeseta0;

		public int loginBonusListMeseta1;

		public int loginBonusListMeseta2;

		public int loginBonusListMeseta3;

		public int loginBonusListMeseta4;

		public int loginBonusListMeseta5;

		public int loginBonusListRappyMedal0;

		public int loginBonusListRappyMedal1;

		public int loginBonusListRappyMedal2;

		public int loginBonusListRappyMedal3;

		public int loginBonusListRappyMedal4;

		public int loginBonusListRappyMedal5;

		public bool loginBonusComplete;

		public int loginBonusCompleteRappyMedal;

		/// <summary>
		/// Read mail numbers are long, matching the type of timeStamp.
		/// </summary>
		public long[] readMailNOList;

		public bool isAgeChecked;

		public string phoneChangePassPhrase;

		public int supportNum;

		public int receiveFunTotal;

		public string lastSupportedCharaName;

		public int weaponEquipView;

		public int unitEquipView;

		public SortType saveSortType;

		public int raidEventSaveTab;
	}
}
