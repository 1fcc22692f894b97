/*
 * Builds a confirm or notice dialog for one scratch. Setup clears the whole dialog and stores the
 * scratch ID, and then exactly one Show method fills it. Each Show method sets the title and the
 * message and turns on one of three button layouts. It then writes that layout's labels and icons,
 * and some also pick an icon by scratch ID. The Show methods never clear anything themselves, so
 * calling two of them without ResetDialog leaves both layouts visible.
 */
using UnityEngine;

public class ScratchDialog : MonoBehaviour
{
    [SerializeField] private TextMesh windowTitle = null;
    [SerializeField] private TextMesh message = null;
    /// <summary>
    /// The Show methods use index 0 as the single OK layout with textSingleButton. Index 1 is the
    /// two-button layout with textTwoButton and iconTwoButton, and index 2 is the three-button
    /// layout with textTriplebutton and iconTripleButton.
    /// </summary>
    [SerializeField] private GameObject[] buttonType = new GameObject[3];
    [SerializeField] private TextMesh textSingleButton = null;
    [SerializeField] private TextMesh[] textTwoButton = new TextMesh[2];
    [SerializeField] private TextMesh[] textTriplebutton = new TextMesh[3];
    [SerializeField] private AtlasSprite iconTwoButton = null;
    [SerializeField] private AtlasSprite[] iconTripleButton = new AtlasSprite[3];
    /// <summary>
    /// The Show methods read this to choose the currency icon and the price entry.
    /// </summary>
    private int scrachID;
    public void Setup(int _scrachID)
    {
        // Reset comes before the ID is stored, so no earlier layout or text carries over into the
        // new dialog.
        ResetDialog();
        scrachID = _scrachID;
    }
    public void ResetDialog()
    {
        windowTitle.text = "";
        message.text = "";
        buttonType[0].SetActive(false);
        buttonType[1].SetActive(false);
        buttonType[2].SetActive(false);
        textSingleButton.text = "";
        textTwoButton[0].text = "";
        textTwoButton[1].text = "";
        textTriplebutton[0].text = "";
        textTriplebutton[1].text = "";
        textTriplebutton[2].text = "";
        iconTwoButton.Play(-1); //　表示させないアイコンのIDを指定
        iconTripleButton[0].Play(-1);
        iconTripleButton[1].Play(-1);
        iconTripleButton[2].Play(-1);
    }
    //所持フンが足りない
    //＜タイトル＞作成失敗
    //＜メッセージ＞フンが足りない
    //＜ボタン＞OK
    public void ShowFunShortage()
    {
        windowTitle.text = "作成失敗";
        message.text = "フンが足りません";

        buttonType[0].SetActive(true);
        textSingleButton.text = "OK";
    }
    //フンで1回回す
    //＜タイトル＞作成
    //＜メッセージ＞作成しますか
    //＜ボタン＞戻る/作る
    public void ShowFunOneTime()
    {
        windowTitle.text = "作成";
        message.text = "作成しますか";

        buttonType[1].SetActive(true);
        textTwoButton[0].text = "戻る";
        textTwoButton[1].text = "作る";
        Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachID);
        Parameter.Scrach.Price price = ScratchData.Instance().priceData;
        uint count = 0;
        // IDs 0–2 and 8 show the main fun icon and ID 4 shows the party fun icon. Any other ID
        // keeps the hidden -1 icon from ResetDialog.
        if(0 <= scrachID && scrachID <= 2)
        {
            iconTwoButton.Play((int)(Definition.ResultType.MAIN_FUN));
            count = price.mainFun;
        }
        if(scrachID == 4)
        {
            iconTwoButton.Play((int)(Definition.ResultType.PARTY_FUN));
            count = price.partyFun;
        }
        if(scrachID == 8)
        {
            iconTwoButton.Play((int)(Definition.ResultType.MAIN_FUN));
            count = price.series0Fun;
        }
        // Writes the player's current fun from InfoMain_100.Status.
        textTriplebutton[0].text = "現在値:" + InfoMain_100.Status.fun.ToString();
    }
    //10回回す
    //＜タイトル＞作成
    //＜メッセージ＞作成しますか
    //＜ボタン＞戻る/作る
    public void ShowFunTenTimes()
    {
        // Fills the dialog just as ShowFunOneTime does, with the same icon chosen for each ID.
        windowTitle.text = "作成";
        message.text = "作成しますか";

        buttonType[1].SetActive(true);
        textTwoButton[0].text = "戻る";
        textTwoButton[1].text = "作る";
        Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachID);
        Parameter.Scrach.Price price = ScratchData.Instance().priceData;
        uint count = 0;
        if(0 <= scrachID && scrachID <= 2)
        {
            iconTwoButton.Play((int)(Definition.ResultType.MAIN_FUN));
            count = price.mainFun;
        }
        if(scrachID == 4)
        {
            iconTwoButton.Play((int)(Definition.ResultType.PARTY_FUN));
            count = price.partyFun;
        }
        if(scrachID == 8)
        {
            iconTwoButton.Play((int)(Definition.ResultType.MAIN_FUN));
            count = price.series0Fun;
        }
        textTriplebutton[0].text = "現在値:" + InfoMain_100.Status.fun.ToString();
    }
    //AC所持が足りない
    //＜タイトル＞チャレンジ失敗
    //＜メッセージ＞砂足りない
    //＜ボタン＞OK
    public void ShowACShortage()
    {
        windowTitle.text = "チャレンジ失敗";
        message.text = "砂が足りません";

        buttonType[0].SetActive(true);
        textSingleButton.text = "OK";
    }
    //レアチップ3
    //＜タイトル＞チャレンジ成功
    //＜メッセージ＞レアリティ3チップ確定
    //＜ボタン＞戻る/OPEN
    public void ShowRareChip()
    {
        windowTitle.text = "チャレンジ成功";
        message.text = "レアリティ3チップ確定";

        // This uses the two-button layout with the party medal icon. It also blanks the first
        // three-button label.
        buttonType[1].SetActive(true);
        textTwoButton[0].text = "戻る";
        textTwoButton[1].text = "OPEN";
        iconTwoButton.Play((int)(Definition.ResultType.PARTY_AC_MEDAL));
        textTriplebutton[0].text = "";
    }
    // 砂確認（通常）
    //＜タイトル＞チャレンジ成功
    //＜メッセージ＞砂を使ってチャレンジ
    //＜ボタン＞戻る/OPEN
    public void ShowACScrach()
    {
        windowTitle.text = "チャレンジ成功";
        message.text = "砂を使ってチャレンジ";

        // The three-button layout is used here. The first two icons are hidden, the third shows
        // the rare medal, and the third label shows the current medal count from the home info
        // response.
        buttonType[2].SetActive(true);
        textTriplebutton[0].text = "戻る";
        textTriplebutton[1].text = "OPEN";
        textTriplebutton[2].text = "";
        iconTripleButton[0].Play(-1);
        iconTripleButton[1].Play(-1);
        iconTripleButton[2].Play((int)(Definition.ResultType.RARE_AC_MEDAL));
        Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachID);
        Parameter.Scrach.Price price = ScratchData.Instance().priceData;
        uint count = 0;
        if(scrachID == 0 || scrachID == 7 || scrachID == 8)
        {
            count = price.series0AC;
        }
        if(scrachID == 3)
        {
            count = price.fireAC;
        }
        textTriplebutton[2].text = "現在値:" + GameWebAPI.RespDataCS_HomeInfo.User.acMedaledata.ToString();
    }
    // 砂確認（パーティ時）
    //＜タイトル＞チャレンジ成功
    //＜メッセージ＞砂を使ってチャレンジ
    //＜ボタン＞戻る/OPEN
    public void ShowACScrachGold()
    {
        windowTitle.text = "チャレンジ成功";
        message.text = "砂を使ってチャレンジ";

        // The party variant differs from ShowACScrach only in using the two-button layout with the
        // party medal icon.
        buttonType[1].SetActive(true);
        textTwoButton[0].text = "戻る";
        textTwoButton[1].text = "OPEN";
        iconTwoButton.Play((int)(Definition.ResultType.PARTY_AC_MEDAL));
        textTriplebutton[0].text = "";
    }
}
