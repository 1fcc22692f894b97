/// <summary>
/// The AC shop's purchase dialog (ConsumeItemUtil): how an item is paid, how many may be bought,
/// when an over-drive recovery pass is used, and the error texts.
/// </summary>
public class ACShopDialog
{
	public enum UseType
	{
		UseRC,
		UseAC,
		Confirm,
	}

	public enum BuyNumLimit
	{
		Max1,
		None,
	}

	public enum OPRecoveryPassUseCase
	{
		AtContinue,
		AtPlay,
	}

	public enum ShopItemSubType
	{
		OD_RECOVERY,
	}

	public const string ErrorStringFormatForCharged = "購入に失敗しました。";
	public const string ErrorStringFormatForCharged_NoMoney = "ACが不足しているため購入に失敗しました。";
}
