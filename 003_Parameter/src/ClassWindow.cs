/*
 * Builds and drives the scrolling list of class buttons. Setup adds one button per master class
 * row to the scroll table, names it by the class's short tribute name and keeps it in classList in
 * row order. MessageControlTop turns a tap into a callback code, and ResetCheckMark moves the
 * check mark to one class.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using Talreria.Common.O.Table;
using Talreria.Common.O.Table.Extensions;

public class ClassWindow : MonoBehaviour {
	[SerializeField]
	private GameObject classButtonPrefab;
	[SerializeField]
	private ScrollTable scrollTable;

	private List<ClassButton> classList = new List<ClassButton>();
	private Action<int> tapButtonCallBack;

	public void Setup(Action<int> _tapButtonCallBack) {
        tapButtonCallBack = _tapButtonCallBack;

		foreach (var item in Master.characlass.MstCharaClasses) {
			GameObject childObj = scrollTable.AddChild(classButtonPrefab);
			ClassButton classButton = childObj.GetOrAddComponent<ClassButton>();
			classButton.Setup((Definition.ArksClass)item._index);
			// The GameObject name is the key MessageControlTop matches the message against.
			childObj.name = ((Definition.ArksClass)item._index).ToTributeNameShort ();
			classList.Add(classButton);
		}
		scrollTable.Reposition(true);
	}

    public void DestoryList() {
        DestroyParts.DestroyObj(scrollTable.GetParentObj());
    }

    public void MessageControlTop(string message, object parameter) {
        // A button component's name is its GameObject's name, so a message equal to one of the
        // names set in Setup counts as a class tap.
        if (classList.Select(obj => obj.name).ToList().IndexOf(message) > -1) {
            // Marks the tapped button only when the parameter's text is "0", so either an int 0 or
            // the string "0" matches.
            if (parameter.ToString() == 0.ToString()) {
                classList[classList.Select(obj => obj.name).ToList().IndexOf(message)]
                    .SetCheckMarkActive(true);
            }
            // Codes passed back: 0 for a class tap, 1 for "GoLobby" and 2 for "BarCancel"; any
            // other message calls nothing.
            tapButtonCallBack(0);
        } else if (message == "GoLobby") {
            tapButtonCallBack(1);
        } else if (message == "BarCancel") {
            tapButtonCallBack(2);
        }
    }

    public void ResetCheckMark(Definition.ArksClass nowClass) {
        foreach (var item in classList) {
            item.SetCheckMarkActive(false);
        }
        int _buttonNum = 0;
        switch (nowClass) {
            case Definition.ArksClass.Fighter: {
                    _buttonNum = (int)Definition.ArksClass.Fighter;
                }
                break;
            case Definition.ArksClass.Ranger: {
                    _buttonNum = (int)Definition.ArksClass.Ranger;
                }
                break;
            case Definition.ArksClass.Gunner: {
                    _buttonNum = (int)Definition.ArksClass.Gunner;
                }
                break;
            case Definition.ArksClass.Force: {
                    _buttonNum = (int)Definition.ArksClass.Force;
                }
                break;
            case Definition.ArksClass.Techter: {
                    _buttonNum = (int)Definition.ArksClass
                        .Techter;
                }
                break;
            case Definition.ArksClass.Braver: {
                    _buttonNum = (int)Definition.ArksClass.Braver;
                }
                break;
            case Definition.ArksClass.Bouncer: {
                    _buttonNum = (int)Definition.ArksClass.Bouncer;
                }
                break;
		default:
                {
                    _buttonNum = (int)Definition.ArksClass.Hunter;
                }
                break;
        }

        // Indexes classList by the class's enum value, so button order must match the enum; e.g.
        // Ranger marks classList[(int)Ranger], and Hunter or any unlisted class marks the Hunter
        // index.
        classList[_buttonNum].SetCheckMarkActive(true);
    }
}
