/// <summary>
/// 現在のステージ(クエストのエリア)の情報を持つ.
/// </summary>
public class StageManager
{
	private static StageManager instance = null;

	/// <summary>
	/// エンカウントしている敵のID(EnemiesTable.gEnemiesTable の番号). -1 は無し.
	/// </summary>
	private int encounterEnemyId = -1;

	/// <summary>
	/// Creates the single instance on the first call and returns that same one afterwards.
	/// </summary>
	public static StageManager GetInstance()
	{
		if (instance == null)
		{
			instance = new StageManager();
		}
		return instance;
	}

	public int GetEncounterEnemyId()
	{
		return encounterEnemyId;
	}

	/// <summary>
	/// Any int is stored as given; setting -1 goes back to the no-encounter state.
	/// </summary>
	public void SetEncounterEnemyId(int _encounterEnemyId)
	{
		encounterEnemyId = _encounterEnemyId;
	}
}
