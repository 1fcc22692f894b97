/*
 * Flags a scratch campaign: NotCampaign is 0 and NowCampaign is 1.
 */
namespace Definition.Scratch
{
	public enum Campaign
	{
		NotCampaign,
		NowCampaign
	}
}
