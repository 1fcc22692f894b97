/// <summary>The tutorial guide window (a UI holder): where it stands.</summary>
public class UITutorialGuideWindow : UnityEngine.MonoBehaviour
{
	public enum PositionType { Center }
}
