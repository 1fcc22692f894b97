using UnityEngine;

/// <summary>
/// Moves a gimmick part of a character model (a swinging accessory). ResetState puts it back to
/// its rest pose.
/// </summary>
public class PartsGimmickController : MonoBehaviour
{
	private Vector3 restPosition;
	private Quaternion restRotation;

	private void Awake()
	{
		this.restPosition = this.transform.localPosition;
		this.restRotation = this.transform.localRotation;
	}

	public void ResetState()
	{
		this.transform.localPosition = this.restPosition;
		this.transform.localRotation = this.restRotation;
	}
}
