/// <summary>
/// コンポーネントModel
/// </summary>
public interface ICMotion
{
	/// <summary>
	/// Puts the motion component back to its starting state.
	/// </summary>
	void Reset();
}
