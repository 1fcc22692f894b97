/*
 * Adds no fields; it holds only Stack.Spec's three inherited values.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackOther : Spec
    {

    }
}
