/// <summary>The tutorial guide character's balloon (a UI holder): its image types and speakers.</summary>
public class UITutorialSelafy : UnityEngine.MonoBehaviour
{
	public enum SelafyImageType { Normal }
	public enum Speaker { Selafy }
}
