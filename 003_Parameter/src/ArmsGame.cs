using System.Collections.Generic;
using Talreria.Common.O.Character;

/// <summary>The game's root (a holder): the title's login cameras, which show the user's characters.</summary>
public class ArmsGame
{
	public class LoginCam
	{
		public List<CharaBasicInfo> List;
		public void SetData(List<CharaBasicInfo> _list) { this.List = _list; }
	}

	private static readonly ArmsGame instance = new ArmsGame();
	public static ArmsGame Instance { get { return instance; } }

	public LoginCam logincamTitle = new LoginCam();
	public LoginCam logincamTitlePSO2link = new LoginCam();
}
