/// <summary>
/// Keys of the community screens' labels (the text is looked up by key).
/// </summary>
public static class LabelDataConst
{
	public const string DIALOG_CASR_COM_ARKSCARD_EDIT_WINDOW_TITLE = "DIALOG_CASR_COM_ARKSCARD_EDIT_WINDOW_TITLE";
	public const string DIALOG_CASR_COM_ARKSCARD_EDIT_WINDOW_MAIN = "DIALOG_CASR_COM_ARKSCARD_EDIT_WINDOW_MAIN";
	public const string FRIENDLIST_CASEOFFRIENDINFO_NONE = "FRIENDLIST_CASEOFFRIENDINFO_NONE";
	public const string FRIENDLIST_CASEOFREQUEST_NONE = "FRIENDLIST_CASEOFREQUEST_NONE";
	public const string FRIENDLIST_SENDREQUEST_NONE = "FRIENDLIST_SENDREQUEST_NONE";
	public const string MAIL_DELETE_MASSAGE2 = "MAIL_DELETE_MASSAGE2";
}
