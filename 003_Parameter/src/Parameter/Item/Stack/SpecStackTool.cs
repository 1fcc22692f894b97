/*
 * Declares nothing of its own beyond Stack.Spec's three inherited ints.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackTool : Spec
    {

    }
}
