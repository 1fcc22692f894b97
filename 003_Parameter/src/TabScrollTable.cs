/*
 * Groups one tab's scroll, scroll bar and table into a single component.
 */
using UnityEngine;

public class TabScrollTable : MonoBehaviour {
	public UIScroll 		scroll;
	public ScrollBar 		scrollBar;
	public ScrollTable		table;
}
