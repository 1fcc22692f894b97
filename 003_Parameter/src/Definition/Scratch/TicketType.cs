/*
 * Lists scratch ticket kinds 0 to 3, from the normal ticket to the Rappy coin.
 */
namespace Definition.Scratch
{
	public enum TicketType
	{
		NormalTicket,
		GoldTicket,
		PlatinumTicket,
		RappyCoin
	}
}
