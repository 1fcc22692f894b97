using UnityEngine;

// 敵の計算用クラス.
public class CalcEnemyWeakPoint
{
	// 弱点無し設定にするステータス閾値.
	private const float EnemyWeakPointAttrThreshold = 0.0f;

	// 属性計算優先順.
	private static Definition.MagicAttribute[] CalcOrderTable = null;
}
