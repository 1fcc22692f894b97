using UnityEngine;
using System.Collections.Generic;
/// <summary>
/// A plain class rather than a MonoBehaviour, so it is created with new and holds a name list along
/// with start, end, first and last indices.
/// </summary>
public class ItemPartialMatch {
	private List<string> names;
	private int startIndex;
	private int endIndex;
	private int perItemNum;
	private bool setup;
	
	private	int firstIndex;
	private	int lastIndex;
	
	public ItemPartialMatch() {
		
	}
	
	public void ResetContents() {
	}
	
	/// <summary>
	/// The names parameter has the same name as the field, so inside this method an unqualified
	/// names refers to the argument, not the field.
	/// </summary>
	public  void CreateItemNameList( string text, List<string> names ) {
	}
}
