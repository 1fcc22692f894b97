using UnityEngine;

namespace EnemyUtility
{
	/// <summary>
	/// 敵用デバッグユーティリティ
	/// </summary>
	public class Development
	{
		//==============================================================================
		// 概　要：コンストラクタ
		//--------------
		public Development(){}

		//------------------------------------------------------------------------------
		// 概　要：アタックレンジ表示
		//--------------
		public static void DisplayAttackRange( Transform _baseTransform, float _attackRange_distance, float _attackRange_angle, Vector2 _adjust_position, float _adjust_angle)
		{}

		//------------------------------------------------------------------------------
		// 概　要：半径向き扇描画
		//--------------
		public static void DrawFan(Vector3 _center_position, Vector3 _center_direction, float _radius, int _angle)
		{}
	}
}
