/*
 * Plain data holders for account state: AccountInfo carries balances, recovery points, premium
 * status, unread counts, login streak and bonus values, and lists of Bunner banners and PopInfo
 * popups. Each PopInfo groups its PopPage bodies and images under one ID, title and rule byte. No
 * field has an initializer, so every list starts null until assigned and every number starts at
 * zero.
 */
using System.Collections.Generic;


namespace Parameter.Account
{
	public class PopPage
	{
		public string body;
		public string image;
	}

	public class PopInfo
	{
		public int popID;
		
		public string title;
		
		public byte rule;
		
		public List<PopPage> pages;
	}
	
	public class AccountInfo
	{
        public string					information;

		public List<Bunner> 			bunners;

		public uint						fun;
		
		public uint						ac;
		
		public uint						rappyCoin;

        public uint                     kingRappyMedal;

		public uint						OPRecoveryPoint;
		
		public uint						OP1ptRecoveryPoint;

		public uint 					ActionRecoveryPoint;
		
		public uint						ScapeDoll_es;
		
		/// <summary>
		/// isPremium is a byte rather than a bool, so it can hold any value from 0 to 255.
		/// </summary>
		public byte						isPremium;
		
		public int						premiumTime;
		
		public uint						newMailNum;
		
		public uint						newFriendRequestNum;

		public uint						requiredToMaxDrive;

		public uint						requiredToMaxExtraDrive;

		public List<PopInfo>			pops;

		public int						userLoginDays;
		
		public int						charaLoginDays;
		
		public int						loginFunPoint;
		
		public int						loginRappyCoin;

		public ulong					loginMeseta;
		
		public bool						encountUrgentQuest;
		
		public bool						reliefUrgentQuest;

		public bool						mainExpImported;

		public bool						levelupByMainExpImported;

		public int						esLevelCap;

        public List<int>                loginBonusListRappyMedal;

        public List<int>                loginBonusListMeseta;

        public List<int>                loginBonusListFun;

		public bool						loginBonusComplete;

        public int                      loginBonusCompleteRappyMedal;

		public void SetUpTime()
		{
		}

		public void SetUpTimeBuff()
		{
		}
	}
}
