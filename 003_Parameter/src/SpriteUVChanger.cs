using UnityEngine;

/// <summary>
/// A sprite whose UVs are switched between the cells of its texture; the objects drawn with it
/// (icons over a frame and the like) are its parts, its children by name.
/// </summary>
public class SpriteUVChanger : MonoBehaviour
{
	/// <summary>
	/// The part of that name at any depth under this sprite; null when there is none.
	/// </summary>
	public GameObject FindParts( string _name )
	{
		Transform part = transform.GetChildTransform( _name );
		return part != null ? part.gameObject : null;
	}
}
