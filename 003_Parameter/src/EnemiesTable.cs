using System.Collections.Generic;

namespace EnemiesTable
{
	/// <summary>
	/// エンカウントごとの敵の出現情報. gEnemiesTable はエンカウントIDで引く.
	/// </summary>
	public class EnemiesTable
	{
		/// <summary>
		/// 現在のクエストのエンカウント一覧
		/// </summary>
		public static List<EnemiesTable> gEnemiesTable = new List<EnemiesTable>();

		/// <summary>
		/// 出現する敵のID
		/// </summary>
		public uint enemyID;

		/// <summary>
		/// 残りラウンド数(1以下なら最終ラウンド)
		/// </summary>
		public Round round = new Round(1);

		public EnemiesTable(uint _enemyID, int _round)
		{
			enemyID = _enemyID;
			round = new Round(_round);
		}

		public class Round
		{
			private int number;

			public Round(int _number)
			{
				number = _number;
			}

			public int GetNumber()
			{
				return number;
			}
		}
	}
}
