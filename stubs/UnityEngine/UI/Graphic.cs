// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine.UI
{
	// The project imports UnityEngine.UI and calls none of its types; this base keeps the namespace.
	public abstract class Graphic : MonoBehaviour
	{
	}
}
