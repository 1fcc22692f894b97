/// <summary>
/// メニューの SE
/// </summary>
public enum se_seMen
{
	SE_MENU_SET,
}
