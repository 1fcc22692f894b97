/// <summary>
/// 敵のモーション(アクション)ID
/// </summary>
public enum EnemyMotion
{
	_1400_Damage = 1400,
}
