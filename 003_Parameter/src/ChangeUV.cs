using UnityEngine;

/// <summary>
/// Moves the texture of one element of this object's mesh (element i owns the four vertices
/// 4i..4i+3, e.g. one rarity star of ItemDetailSummary): ChangeTextureOffset sets the element's UVs
/// to the ones the mesh first had, shifted by the offset.
/// </summary>
public class ChangeUV : MonoBehaviour
{
	private Vector2[] baseUV;

	public void ChangeTextureOffset(int index, float x, float y)
	{
		Mesh mesh = GetComponent<MeshFilter>().mesh;
		if (baseUV == null)
			baseUV = (Vector2[])mesh.uv.Clone();

		Vector2[] uv = mesh.uv;
		for (int i = index * 4; i < index * 4 + 4; i++)
			uv[i] = baseUV[i] + new Vector2(x, y);
		mesh.uv = uv;
	}
}
