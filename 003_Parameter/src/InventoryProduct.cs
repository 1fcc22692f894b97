/// <summary>
/// A store purchase kept until the server has registered it (ACChargeManager.CommitiACRequest).
/// </summary>
public class InventoryProduct
{
	public string transactionId;
	public bool isRegist;
}
