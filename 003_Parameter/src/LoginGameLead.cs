namespace Talreria.Common.O.Response
{
	/// <summary>
	/// The client's copy of the mags it logged in with (MagList's debug comparison): the first
	/// three mags of the playing character, by kind ID and name number.
	/// </summary>
	public static class IO
	{
		public class MagParameter
		{
			public string MagKindID;
		}

		public class LoginGameLead
		{
			public MagParameter[] Magparameter;
			public long[] Magname;
		}

		public class MagGrindParameter
		{
			public System.Collections.Generic.List<int> Magparameter = new System.Collections.Generic.List<int>();
		}

		/// <summary>
		/// The client's copy of the grind values (MagInfoWindow's debug comparison); the client keeps
		/// none apart from PlayCharaManager's, so the copy is empty.
		/// </summary>
		public static MagGrindParameter GetMagGrindParameter()
		{
			return new MagGrindParameter();
		}

		public static LoginGameLead GetLoginGameLead()
		{
			LoginGameLead lead = new LoginGameLead { Magparameter = new MagParameter[3], Magname = new long[3] };
			System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>(Global.PlayCharaManager.Mags.Keys);
			for (int i = 0; i < 3; ++i)
			{
				int id = i < ids.Count ? ids[i] : -1;
				lead.Magparameter[i] = new MagParameter { MagKindID = id.ToString() };
				lead.Magname[i] = Global.PlayCharaManager.GetMagName(id);
			}
			return lead;
		}
	}
}
