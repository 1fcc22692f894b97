/// <summary>The tutorial guide cursor (a UI holder): its type and direction.</summary>
public class UITutorialGuideCursor : UnityEngine.MonoBehaviour
{
	public enum CursorType { all }
	public enum CursorDirection { Down }
}
