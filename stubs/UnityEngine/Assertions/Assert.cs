// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine.Assertions
{
	// The project imports the namespace and calls no member of it.
	public static class Assert
	{
	}
}
