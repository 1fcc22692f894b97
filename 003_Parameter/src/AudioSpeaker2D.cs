/// <summary>A 2D sound speaker (an audio holder).</summary>
public class AudioSpeaker2D : UnityEngine.MonoBehaviour
{
}
