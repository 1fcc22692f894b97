/// <summary>
/// 出撃するクエストの選択内容. クエストカウンターで決め、フィールドとバトルが読む (Global.SeqCon.SelectQuest).
/// </summary>
public class SelectQuestData
{
	/// <summary>
	/// 出撃するキャラクター番号.
	/// </summary>
	public uint charaNo;

	/// <summary>
	/// サポートのフレンド番号(0: なし)、ゲストか、そのクラス.
	/// </summary>
	public int friendNo;
	public bool isGuest;
	public int arksClass;

	/// <summary>
	/// 受注したクエスト: 概要はカウンターの一覧から、グリッドは受注の返答から.
	/// </summary>
	public Parameter.Quest.Information information;

	/// <summary>
	/// フィールドで今いるグリッドの行.
	/// </summary>
	public int gridIndex;

	/// <summary>
	/// 倒した敵ごとの倒れた時刻 (Time.time). リザルトで倒れてから何秒経ったかを送る.
	/// </summary>
	public System.Collections.Generic.List<float> enemyDeadTime = new System.Collections.Generic.List<float>();

	/// <summary>
	/// 受注の返答のフィールド行をグリッドに: 行の敵(最大5種)と獲得値.
	/// </summary>
	public void SetFieldRows(System.Collections.Generic.List<Talreria.Common.O.Quest.FieldRow> _rows)
	{
		// information must already be set. A fresh grid list and row 0 are set before the null
		// check, so a null _rows leaves an empty list rather than the earlier grids.
		information.GridList = new System.Collections.Generic.List<Parameter.Quest.Grid>();
		gridIndex = 0;
		if (_rows == null) return;
		foreach (Talreria.Common.O.Quest.FieldRow row in _rows)
		{
			Parameter.Quest.Grid grid = new Parameter.Quest.Grid();
			// Unused slots keep 0 in both arrays, so a row with two enemy kinds gives slots 3 to 5
			// an ID and count of 0. Kinds past the fifth are dropped.
			uint[] id = new uint[5];
			uint[] num = new uint[5];
			for (int i = 0; row.enemys != null && i < row.enemys.Count && i < 5; i++)
			{
				id[i] = row.enemys[i].enemyId;
				num[i] = row.enemys[i].enemyNum;
			}
			grid.EnemyID1Server = id[0]; grid.EnemyNum1 = num[0];
			grid.EnemyID2Server = id[1]; grid.EnemyNum2 = num[1];
			grid.EnemyID3Server = id[2]; grid.EnemyNum3 = num[2];
			grid.EnemyID4Server = id[3]; grid.EnemyNum4 = num[3];
			grid.EnemyID5Server = id[4]; grid.EnemyNum5 = num[4];
			grid.ExpByLow = row.expByLow;
			grid.MesetaByLow = row.mesetaByLow;
			grid.HPRecoverRate = row.hpRecoverRate;
			information.GridList.Add(grid);
		}
	}

	/// <summary>
	/// 今のグリッドの敵: 枠 n ごとに EnemyNumn 体の EnemyIDnServer (レベルは敵周回目).
	/// </summary>
	public Parameter.Enemy.Encount CurrentEncount()
	{
		// gridIndex must lie within GridList; an index outside it, as with an empty list, throws
		// ArgumentOutOfRangeException.
		Parameter.Quest.Grid grid = information.GridList[gridIndex];
		uint[] id = { grid.EnemyID1Server, grid.EnemyID2Server, grid.EnemyID3Server, grid.EnemyID4Server, grid.EnemyID5Server };
		uint[] num = { grid.EnemyNum1, grid.EnemyNum2, grid.EnemyNum3, grid.EnemyNum4, grid.EnemyNum5 };
		Parameter.Enemy.Encount encount = new Parameter.Enemy.Encount();
		encount.InformationList = new System.Collections.Generic.List<Parameter.Enemy.Information>();
		for (int n = 0; n < id.Length; n++)
		{
			// Each slot adds one entry per counted enemy. Counts of 2 and 1 in slots 1 and 2 give
			// three entries: two of ID1, then one of ID2. A count of 0 adds none, which is how
			// empty slots vanish.
			for (uint i = 0; i < num[n]; i++)
			{
				// Every entry takes the quest summary's enemy level, cast to int.
				encount.InformationList.Add(new Parameter.Enemy.Information { EnemyIDOrigin = id[n], Level = (int)information.Summary.EnemyLevel });
			}
		}
		return encount;
	}
}

/// <summary>
/// シーンをまたぐ進行の情報 (Global.SeqCon).
/// </summary>
public class SequenceControl
{
	public SelectQuestData SelectQuest;
}
