using System;

/// <summary>
/// CommHandler's members the purchase helpers call (ConsumeItemUtil): the held-back item list and
/// the longer wait around a purchase.
/// </summary>
public partial class CommHandler
{
    private CommCallback<CommResult, Talreria.Common.O.Response.GetBackItemListResponse> CallbackGetBackItemList = null;

    /// <summary>Seconds a request may take; a purchase adds 5 to the default 10.</summary>
    public float RequestTimeout = 10f;

    public void AddTimeout()
    {
        RequestTimeout = 15f;
    }

    public void DefaultTimeout()
    {
        RequestTimeout = 10f;
    }

    /// <summary>取り置きアイテム一覧</summary>
    public void GetBackItemList(Action<CommResult, Talreria.Common.O.Response.GetBackItemListResponse> _callback, bool _bAutoClose = true)
    {
        this.latestCallback = () => GetBackItemList(_callback, _bAutoClose);
        CallbackGetBackItemList = this.NewCallback(_callback, _bAutoClose);
        this.OpenWindowCommNow(WindowBasicText.Communication);
        base.GetBackItemList(this.currentUserNO, LobbyScene.CharaNO, this.currentDevice, this.currentClientVersion, this.currentToken);
    }

    public override void OnGetBackItemList(CommResult _result, Talreria.Common.O.Response.GetBackItemListResponse _response)
    {
        OnResponse(_result, _response, CallbackGetBackItemList, false);
    }
}
