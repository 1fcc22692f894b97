/// <summary>Anchors an object to a point of the screen (a UI holder).</summary>
public class ScreenAnchor : UnityEngine.MonoBehaviour
{
	public enum ANCHOR_POINT { CENTER_CENTER }
}
