/*
 * Static hooks that take a mag ID with its MagParam feeding response, or an item number and a
 * count.
 */
using UnityEngine;

namespace MagSerializer {
	public static class MagInformation
	{
		/// <summary>
		/// 	餌をあげるレスポンスが返ってきた時
		/// </summary>
		public static void CheckGiveFoodMagResponse(int magID, Talreria.Common.O.Mag.MagParam response)
		{
		}

		public static void CheckGiveItemCount(long itemNo, int count)
		{
		}
	}
}
