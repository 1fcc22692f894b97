/*
 * One class button in the class list: Setup records the class it stands for, and
 * SetCheckMarkActive shows or hides its check mark by toggling the mark's GameObject.
 */
using UnityEngine;
using Common;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;

public class ClassButton : MonoBehaviour {
	[SerializeField]
	private AtlasSprite icon;
	[SerializeField]
	private AtlasSprite checkMark;
	[SerializeField]
	private TextMesh className;
	[SerializeField]
	private TextMesh lv;

	private Definition.ArksClass classType;

	public void Setup(Definition.ArksClass _classType){
		classType = _classType;
	}

	public void SetCheckMarkActive(bool flg){
		checkMark.gameObject.SetActive (flg);
	}
}
