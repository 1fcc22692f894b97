using UnityEngine;
using Definition;

/// <summary>
/// Back-light pulse: it scales in, holds, scales out and then hides itself.
/// </summary>
public class BattleResultBackLightAnimation : MonoBehaviour
{
	private const float	ScallingTime	=	0.25f;
	private const float	IntervalTime	=	1.0f;
	/// <summary>
	/// 0.25 + 1.0 + 0.25 = 1.5 for one full pulse.
	/// </summary>
	private const float	TotalTime	=	ScallingTime + IntervalTime + ScallingTime;
	
	private Typedefine.timer animationTimer;

	/// <summary>
	/// Flags that skip a frame of update at the start and at the end, so that set-up and hiding do
	/// not run in the same frame.
	/// </summary>
	private bool	beginNoupdate;
	private bool	endNoupdate	=	false;

	/// <summary>
	/// trueを設定すると0.25sアニメーションをして非表示に戻る(処理はUpdateの先頭)
	/// </summary>
	/// <value><c>true</c> if enable animation; otherwise, <c>false</c>.</value>
	public bool EnableAnimation
	{
		set
		{
		}
	}

	/// <summary>
	/// 非表示に戻す
	/// </summary>
	/// <value><c>true</c> if disable animator; otherwise, <c>false</c>.</value>
	private bool DisableAnimator
	{
		set
		{
		}
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	private void CheckAnimationEnd()
	{
	}

    private void UpdateAnimation()
    {
    }
};
