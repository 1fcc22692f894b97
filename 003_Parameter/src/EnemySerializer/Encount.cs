/*
 * Keeps enemy spawn records for Encount. The nested EnemyMakeData pairs an enemy ID, a form
 * number, a rarity flag and an action script type, readable through properties with private
 * setters. enemyMakeDataBase is a static table of them that starts as null.
 */
using System;
using UnityEngine;

namespace EnemySerializer
{
	/// <summary>
	/// 	敵の出現処理
	/// </summary>
	public static class Encount
	{
		// この form 番号が入っていたら、指定なしでランダム抽選する
		private const int FormAll = -1;

		// サーバから更新されるまでの仮のテーブル
		private static EnemyMakeData[] enemyMakeDataBase = null;

		// プレイヤーを拘束しないタイミングで敵を作るとき用のテーブル
		private class EnemyMakeData
		{
			private System.Type actionScript;
			private uint enemyID;
			private int form;
			private bool isRare;

			public EnemyMakeData(uint _enemyID, int _form, bool _isRare, Type _actionScript)
			{
			}

			public uint EnemyID
			{
				get
				{
					return enemyID;
				}
				private set
				{
					enemyID = value;
				}
			}

			public int Form
			{
				get
				{
					return form;
				}
				private set
				{
					form = value;
				}
			}

			public bool IsRare
			{
				get
				{
					return isRare;
				}
				private set
				{
					isRare = value;
				}
			}
		}
	}
}
