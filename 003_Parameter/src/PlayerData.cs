/// <summary>
/// The battle data of one player handed to the technique update.
/// </summary>
public class PlayerData
{
}
