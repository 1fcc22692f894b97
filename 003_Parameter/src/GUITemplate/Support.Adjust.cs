using UnityEngine;

namespace GUITemplate
{
	public partial class Support
	{
		/// <summary>
		/// Scales a width laid out on the 960 x 640 base to the screen.
		/// </summary>
		public static float adjustmedWidth(float _w)
		{
			return _w * Screen.width / defaultApplicationW;
		}

		/// <summary>
		/// Scales a height laid out on the 960 x 640 base to the screen.
		/// </summary>
		public static float adjustmedHeight(float _h)
		{
			return _h * Screen.height / defaultApplicationH;
		}
	}
}
