// Stand-in for the iTween animation plugin (outside code, not this project's): only the members the project calls.
using System.Collections;
using UnityEngine;

/// <summary>
/// Tweens driven by a Hashtable of arguments ("x", "y", "z", "time").
/// </summary>
public class iTween : MonoBehaviour
{

	private Vector3 m_baseScale;
	private Vector3 m_amount;
	private float m_time;
	private float m_elapsed;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	/// <summary>
	/// Shakes the scale by the given amounts and settles back on the starting scale after "time" seconds.
	/// </summary>
	public static void PunchScale(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.m_baseScale = target.transform.localScale;
		tween.m_amount = new Vector3(Arg(args, "x"), Arg(args, "y"), Arg(args, "z"));
		tween.m_time = args.ContainsKey("time") ? System.Convert.ToSingle(args["time"]) : 1.0f;
	}

	private static float Arg(Hashtable args, string key)
	{
		return args.ContainsKey(key) ? System.Convert.ToSingle(args[key]) : 0.0f;
	}

	void Update()
	{
		m_elapsed += Time.deltaTime;
		if (m_elapsed >= m_time)
		{
			transform.localScale = m_baseScale;
			Destroy(this);
			return;
		}
		float t = m_elapsed / m_time;
		float punch = Mathf.Sin(t * Mathf.PI * 2.0f) * (1.0f - t);
		transform.localScale = m_baseScale + m_amount * punch;
	}
}
