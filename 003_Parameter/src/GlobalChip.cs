/*
 * Declares chip ability state (a rate, two correction values and a fixed 1.2 class bonus) with an
 * update entry point whose information argument is optional.
 */
using Parameter;
using Parameter.Item.Chip;

//! チップ管理クラス
public class GlobalChip
{
	public void Initialize()
	{
	}

	const float ClassBonus = 1.2f;

	long abilityUpRate;
	float csCorrectionValue;
	float crCorrectionValue;

	public void UpdateAbilityInfo( BaseData chipData, ContentsSerializer.ChipAbilityParameter.Information abilityInformation = null )
	{
	}
}
