/// <summary>
/// A value handed to a game section's event (GameSection.SetEventData).
/// </summary>
public class Value
{
	public readonly object value;

	public Value(object value)
	{
		this.value = value;
	}
}
