/// <summary>
/// Bundles six optional handlers for an AC shortage flow. The properties are write-only, each
/// storing its delegate in the matching private field, so they suit object initializers like the
/// one in ConsumeItemUtil.
/// </summary>
public class ACShortageCallbackPack
{
    private System.Action success;
    private System.Action cancel;
    private System.Action failed;
    private System.Action checkAgeFailed;
    private System.Action back;
    private System.Action noPurchase;

    public System.Action Success { set { success = value; } }
    public System.Action Cancel { set { cancel = value; } }
    public System.Action Failed { set { failed = value; } }
    public System.Action CheckAgeFailed { set { checkAgeFailed = value; } }
    public System.Action Back { set { back = value; } }
    public System.Action NoPurchase { set { noPurchase = value; } }
}
