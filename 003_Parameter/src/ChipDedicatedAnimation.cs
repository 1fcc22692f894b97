using UnityEngine;

/// <summary>
/// A chip's own frame animation (a holder: the frame shown is kept, nothing is drawn).
/// </summary>
public class ChipDedicatedAnimation : MonoBehaviour
{
	public int frame;
}
