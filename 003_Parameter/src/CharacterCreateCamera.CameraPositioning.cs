/*
 * Declares a private value type in the camera class whose constructor takes a target point, a
 * distance and two angles.
 */
using UnityEngine;

public partial class CharacterCreateCamera : MonoBehaviour
{
	private struct CameraPositioning
	{
		public CameraPositioning(Vector3 _targetPoint, float _distance, float _angleHeight, float _angleSide)
		{
		}
	}
}
