using UnityEngine;
using System; 

namespace Parameter.Chip
{
	/// <summary>
	/// チップデータ
	/// </summary>
	[Serializable]
	public class UserData
	{
		/// <summary>
		/// 発動中状態
		/// </summary>
		public bool Active;

		/// <summary>
		/// 状態
		/// </summary>
		public int	State;

		/// <summary>
		/// 現在状態の継続時間
		/// </summary>
		public float CurrentTimer;

		/// <summary>
		/// 現在状態の間隔
		/// </summary>
		public float IntervalTimer;

		/// <summary>
		/// クールタイム
		/// </summary>
		public float CoolTimer;

		// NOTE:
		// エクセルの記述どおり.
		// パラメータのタイミングで, 説明文と内容が異なることがあるので, 注意すること.
		public float Param1;
		/// <summary>
		/// Param1 to Param5 keep the spreadsheet's column order, as the note above says.
		/// </summary>
		public float Param2;
		public float Param3;
		public float Param4;
		public float Param5;
	}
}
