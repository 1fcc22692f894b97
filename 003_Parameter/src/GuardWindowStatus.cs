/*
 * Holds Inspector-assigned references to a job icon and text meshes for job name, level, HP, CP
 * and three defence values.
 */
using UnityEngine;

/// <summary>
/// 守護神選択のステータス画面のスクリプト.
/// </summary>
public class GuardWindowStatus : MonoBehaviour {

	/// <summary>
	/// SerializeField lets Unity fill these private fields from the scene or prefab, since no code
	/// in this class assigns them.
	/// </summary>
	[SerializeField]
	private AtlasSprite JobIcon;
	[SerializeField]
	private TextMesh JobName;
	[SerializeField]
	private TextMesh Level;
	[SerializeField]
	private TextMesh HP;
	[SerializeField]
	private TextMesh CP;
	[SerializeField]
	private TextMesh StrikeDefence;
	[SerializeField]
	private TextMesh FireArmDefence;
	[SerializeField]
	private TextMesh TechnicDefence;

	public void SetViewAttackStatus() {
	}

}
