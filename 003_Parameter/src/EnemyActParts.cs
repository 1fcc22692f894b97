/// <summary>
/// 部位破壊できる敵の、部位一つ分のアクション(EntityEnemyParts が持つ).
/// </summary>
public class EnemyActParts : UnityEngine.MonoBehaviour
{
}
