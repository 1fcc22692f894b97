/*
 * Keeps two model sets, each with matching mesh and material arrays. Six vortex models fall into
 * two groups, each with its own vertical offset, alpha, alpha flag and start count. Nine wind-fin
 * models fall into two groups, each with its own UV scroll value. A type number, a Transform and a
 * frame counter complete the state.
 */
using UnityEngine;


public class EffectKamaitachiBuilder : EffectBuilderBase
{
	const int	MAX_VORTEX_MODEL			= 6;
	const int	VORTEX_GROUP_MAX			= 2;

	const int	MAX_WINDFIN_MODEL			= 9;
	const int	WINDFIN_GROUP_MAX			= 2;
    
	/// <summary>
	/// Per-model arrays use the model index and per-group arrays use the group index, which is why
	/// they are sized by different constants.
	/// </summary>
	UnityEngine.GameObject[]	m_vortexModel		= new UnityEngine.GameObject[MAX_VORTEX_MODEL];
	UnityEngine.Mesh[]			m_vortexMesh		= new UnityEngine.Mesh[MAX_VORTEX_MODEL];
	UnityEngine.Material[]		m_vortexMaterial	= new UnityEngine.Material[MAX_VORTEX_MODEL];
	float[]						m_vortexMoveY		= new float[VORTEX_GROUP_MAX];
	float[]						m_vortexAlpha		= new float[VORTEX_GROUP_MAX];
	bool[]						m_vortexAlphaCode	= new bool[VORTEX_GROUP_MAX];
	int[]						m_vortexStartCnt	= new int[VORTEX_GROUP_MAX];

	UnityEngine.GameObject[]	m_windFinModel		= new UnityEngine.GameObject[MAX_WINDFIN_MODEL];
	UnityEngine.Mesh[]			m_windFinMesh		= new UnityEngine.Mesh[MAX_WINDFIN_MODEL];
	UnityEngine.Material[]		m_windFinMaterial	= new UnityEngine.Material[MAX_WINDFIN_MODEL];
	float[]						m_windFinUvScroll	= new float[WINDFIN_GROUP_MAX];

	UnityEngine.Transform		m_transform			= null;

	/// <summary>
	/// Defaults to 0 until SetType is called.
	/// </summary>
	int							m_type				= 0;
	int		m_frameCnt;

	#region パブリック関数

    public void SetType(int type) {}
	public void SetTransform(UnityEngine.Transform transform) {}
	public virtual void Update() {}
    #endregion 
	#region プライベート関数
	void windFinUvScroll() {
	}
	#endregion
}
