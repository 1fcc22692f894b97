/*
 * Holds four effect prefabs assigned in the Inspector (impossible, possible, movement and circle)
 * and one private slot for each matching effect component. Each Create method takes a parent
 * GameObject, and the circle one also takes an int mode.
 */
using UnityEngine;
using Talreria.Common.O.Quest;

public class FriendGaugeManager : MonoBehaviour
{
	private const float limit = 0.4f;

	private bool blink = false;

	private float alpha = 0;

	public GameObject friendGaugeImpossibleEffectPrefab = null;
	public GameObject friendGaugePossibleEffectPrefab = null;
	public GameObject friendGaugeMovementEffectPrefab = null;
	public GameObject friendGaugeCircleEffectPrefab = null;

	/// <summary>
	/// All four control slots start null, so any code that reads them has to handle an effect that
	/// has not been created yet.
	/// </summary>
	private FriendGaugeImpossibleEffect friendGaugeImpossibleEffectControl = null;
	private FriendGaugePossibleEffect friendGaugePossibleEffectControl = null;
	private FriendGaugeMovementEffect friendGaugeMovementEffectControl = null;
	private FriendGaugeCircleEffect friendGaugeCircleEffectControl = null;

	void Start()
	{
	}

	private void Initialize()
	{
	}

	void Update()
	{
	}

	public void Visual(int _no, bool _visual)
	{
	}

	public void Clear()
	{
	}

	public void ChangeTexture(bool _light)
	{
	}

	public void CreateUseFriendGaugeImpossibleEffect(GameObject parent)
	{
	}

	public void CreateUseFriendGaugePossibleEffect(GameObject parent)
	{
	}

	public void CreateUseFriendGaugeMovementEffect(GameObject parent)
	{
	}

	public void CreateUseFriendGaugeCircleEffect(GameObject parent, int _mode)
	{
	}

	public void ChangeFrameEffectPanel(bool _disable)
	{
	}
}
