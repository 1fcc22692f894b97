/*
 * Each LateUpdate, once SetRoot has given both transforms, moves this object to the base and turns
 * it to face the string.
 */
using UnityEngine;

/// <summary>
/// 弓の弦：根元と弦の位置を結ぶ
/// </summary>
public class StringsController : MonoBehaviour
{
	private Transform m_base;
	private Transform m_string;

	public void SetRoot(Transform _base, Transform _string)
	{
		m_base = _base;
		m_string = _string;
	}

	void LateUpdate()
	{
		if (m_base != null && m_string != null)
		{
			transform.position = m_base.position;
			transform.LookAt(m_string);
		}
	}
}
