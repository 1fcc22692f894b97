/// <summary>
/// The player's ARKS card as the profile reply holds it.
/// </summary>
public class ArksCardData
{
}
