/*
 * Serializable UI data: a named GameObject with Collision2D entries, a collision mode (Default,
 * Rect or Circle), and an empty ScrollParam.
 */
using UnityEngine;

[System.Serializable]
public class UIObject2D{
	public string name;
	public GameObject ui;
	public Collision2D[] collisionArray;
}

[System.Serializable]
public class UICollision{
	public enum Mode{
		Default,
		Rect,
		Circle,
	}

	public UICollision.Mode mode;
	public float r;
}

public class ScrollParam
{
	//--------------------
	//--------------------
}
