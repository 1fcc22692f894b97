/// <summary>
/// 敵のAI(EntityEnemy が持つ). 思考は各 EnemyAct_* の ActMain にある.
/// </summary>
public class EnemyAI
{
}
