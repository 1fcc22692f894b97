/// <summary>
/// 敵一匹分のデータ構造(EnemyManager.cs)の並び順: sort の小さい順.
/// </summary>
public partial class EnemyManager
{
	private partial class Alive
	{
		public int CompareTo(Alive _other)
		{
			return sort.CompareTo(_other.sort);
		}
	}
}
