/*
 * Nests a private struct built from a width and a height, with a resolution setup call.
 */
using UnityEngine;

namespace GUITemplate
{
	public partial class Support
	{
		private struct ScreenToApplicationData
		{
			public ScreenToApplicationData(float _w, float _h)
			{
			}

			public void SetupResolution()
			{
			}
		}
	}
}
