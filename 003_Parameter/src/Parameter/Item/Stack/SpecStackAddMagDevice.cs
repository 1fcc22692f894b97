/*
 * Adds no fields; it carries only Stack.Spec's Carryable, DisplayCategory and Usable.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackAddMagDevice : Spec
    {

    }
}
