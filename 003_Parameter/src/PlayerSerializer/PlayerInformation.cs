using UnityEngine;

namespace PlayerSerializer {
	/// <summary>
	/// 	プレイヤー情報共通物置き場
	/// </summary>
	public static class PlayerInformation
	{
		/// <summary>
		/// 	プレイヤー用ダミーアイテム番号定義
		/// </summary>
		public enum PlayerDummyItemNo
		{
			/// <summary>
			/// Fixed item numbers for the body, arm and leg slots, running consecutively from 2002.
			/// </summary>
			DummyItemNoBody = 2002,
			DummyItemNoArm = 2003,
			DummyItemNoLeg = 2004
		}

		/// <summary>
		/// 	右手に持たれた武器状態から、アイテム情報をカットしてあげる
		/// </summary>
		/// <param name="_inventory">	プレイヤーのインベントリー情報	</param>
		/// <param name="_equipment">	右手にもった武器の情報	</param>
		private static void ForceRemoveEquipment(Parameter.Item.Inventory _inventory, Parameter.Item.Equipment _equipment)
		{
		}
	}
}
