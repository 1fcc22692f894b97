using UnityEngine;

/// <summary>
/// 敵弾速度半減マーカー.
/// </summary>
public class WeakBulletMarker : MonoBehaviour
{
	bool		bInit	=	false;
	/// <summary>
	/// Set by PlayWeakBulletMarker and used to place the marker each frame.
	/// </summary>
	int			enemyRegistNo;

	void Start () {
		}
	
	void Update () {
		}

	void CalcTransform()
	{
	}

	private void EffectDestroy()
	{
	}

	/// <summary>
	/// 敵弾速度半減マーカー再生.
	/// </summary>
	/// <param name="_enemyRegistNo">敵登録番号.</param>
	public	void	PlayWeakBulletMarker( int _enemyRegistNo )
	{
	}
}
