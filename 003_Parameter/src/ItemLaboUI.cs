/*
 * Shows, hides and enables the item manufacture screen's header, footer, buttons and currency
 * frames, and writes the currency values. The SetUI and SetVisible methods toggle whole
 * GameObjects with SetActive, while the SetEnable methods keep the object shown and change only
 * its UICommonButton state. Several pairs act on the same object, so the later call wins.
 */
using UnityEngine;

/// <summary>
/// アイテム製造画面のヘッダー・フッター表示管理クラス
/// </summary>
public class ItemLaboUI : MonoBehaviour
{

    [SerializeField]
    private GameObject UIHeader = null;
    [SerializeField]
    private GameObject UIFooter = null;
    [SerializeField]
    private GameObject UIDecisionButton = null;

    [SerializeField]
    private GameObject UIReturnButton = null;
    [SerializeField]
    private GameObject UIReturnNonActiveyButton = null;
    [SerializeField]
    private GameObject UIReturnToLobbyButton = null;
    [SerializeField]
    private GameObject UIReturnToLobbyDummyButton = null;

    [SerializeField]
    private GameObject UIMeseta = null;
    [SerializeField]
    private GameObject UIMoney = null;

    /// <summary>
    /// 戻るボタンのアクティブを設定
    /// </summary>
    /// <param name="flg"></param>
    public void SetUIReturnButton(bool flg)
    {
        // Same effect as SetVisibleReturnButton; both toggle UIReturnButton.
        this.UIReturnButton.SetActive(flg);
    }

    /// <summary>
    /// 戻るボタン(非アクティブ時)のアクティブを設定
    /// </summary>
    /// <param name="flg"></param>
    public void SetUIReturnNonActiveyButton(bool flg)
    {
        this.UIReturnNonActiveyButton.SetActive(flg);
    }

    /// <summary>
    /// ロビーに戻るボタンのアクティブを設定
    /// </summary>
    /// <param name="flg"></param>
    public void SetUIReturnToLobbyButton(bool flg)
    {
        // Same object as SetVisibleLobbyButton.
        this.UIReturnToLobbyButton.SetActive(flg);
    }

    /// <summary>
    /// ロビーに戻るボタン(非アクティブ状態)のアクティブを設定
    /// </summary>
    /// <param name="flg"></param>
    public void SetUIReturnToLobbyDummyButton(bool flg)
    {
        this.UIReturnToLobbyDummyButton.SetActive(flg);
    }

    /// <summary>
    /// メセタ枠のアクティブを設定
    /// </summary>
    /// <param name="flg"></param>
    public void SetUIMeseta(bool flg)
    {
        // Same object as SetVisibleMeseta.
        this.UIMeseta.SetActive(flg);
    }

    /// <summary>
    /// マネー枠のアクティブを設定
    /// </summary>
    /// <param name="flg"></param>
    public void SetUIMoney(bool flg)
    {
        // Same object as SetVisibleMoney.
        this.UIMoney.SetActive(flg);
    }
    
    /// <summary>
    /// ヘッダーUIの表示をセットする
    /// </summary>
    public void SetVisibleHeader(bool visibleFlg)
    {
        // The header and footer are toggled as whole GameObjects, which hides everything under
        // them.
        this.UIHeader.SetActive(visibleFlg);
    }

    /// <summary>
    /// フッターUIの表示をセットする
    /// </summary>
    public void SetVisibleFooter(bool visibleFlg)
    {
        this.UIFooter.SetActive(visibleFlg);
    }

    /// <summary>
    /// 決定ボタンUIの表示をセットする
    /// </summary>
    public void SetVisibleDecisionButton(bool visibleFlg)
    {
        // Hides the decision button entirely, unlike SetEnableDecisionButton, which keeps it
        // shown.
        this.UIDecisionButton.SetActive(visibleFlg);
    }

    /// <summary>
    /// 戻るボタンUIの表示をセットする
    /// </summary>
    public void SetVisibleReturnButton(bool visibleFlg)
    {
        this.UIReturnButton.SetActive(visibleFlg);
    }
    
    /// <summary>
    /// ロビーに戻るボタンUIの表示をセットする
    /// </summary>
    public void SetVisibleLobbyButton(bool visibleFlg)
    {
        this.UIReturnToLobbyButton.SetActive(visibleFlg);
    }

    /// <summary>
    /// メセタUIの表示をセットする
    /// </summary>
    public void SetVisibleMeseta(bool visibleFlg)
    {
        this.UIMeseta.SetActive(visibleFlg);
    }

    /// <summary>
    /// マネーUIの表示をセットする
    /// </summary>
    public void SetVisibleMoney(bool visibleFlg)
    {
        this.UIMoney.SetActive(visibleFlg);
    }

    

    /// <summary>
    /// 決定ボタンをアクティブに設定する
    /// </summary>
    public void SetEnableDecisionButton(bool enableFlg)
    {
        // The decision button object must carry a UICommonButton; it stays active and only its
        // button state changes.
        UICommonButton comButton = UIDecisionButton.GetComponent<UICommonButton>();
        comButton.SetButtonActive(enableFlg);

    }

    /// <summary>
    /// 戻るボタンをアクティブに設定する
    /// </summary>
    public void SetEnableReturnButton(bool enableFlg)
    {
        // Acts on the same UIReturnButton that SetUIReturnButton shows or hides.
        UICommonButton comButton = UIReturnButton.GetComponent<UICommonButton>();
        comButton.SetButtonActive(enableFlg);

    }


    /// <summary>
    /// ロビーに戻るボタンをアクティブに設定する
    /// </summary>
    public void SetEnableLobbyButton(bool enableFlg)
    {
        UICommonButton comButton = UIReturnToLobbyButton.GetComponent<UICommonButton>();
        comButton.SetButtonActive(enableFlg);
    }




    /// <summary>
    /// メセタの表示値をセットする
    /// </summary>
    /// <param name="meseta"></param>
    public void SetUIMesetaParm(long meseta, long usemeseta)
    {
        // Searches UIMeseta and its children; when no FixedPointParam is found, the display is
        // left as it was.
        FixedPointParam tmpMeseta = UIMeseta.GetComponentInChildren<FixedPointParam>();
        if (tmpMeseta != null)
        {
			// Shows the balance left after the cost: meseta 1000 and usemeseta 300 display 700.
			tmpMeseta.SetParmDefault(meseta-usemeseta);
        }
    }
    

    /// <summary>
    /// マネーの表示値をセットする
    /// </summary>
    /// <param name="meseta"></param>
    public void SetUIMoneyParm(long meseta, uint ac, uint fun)
    {
        FixedPointParam tmpMeseta = UIMoney.GetComponentInChildren<FixedPointParam>();

        // The meseta figure is written first and does not depend on the BarMoneyUI steps below.
        if (tmpMeseta != null)
        {
			tmpMeseta.SetParmDefault(meseta);
		}

		// Fetches or adds a BarMoneyUI; if the call still yields none, the plus button and reload
		// are skipped.
		BarMoneyUI bm = UIMoney.GetOrAddComponent<BarMoneyUI>();
		if (bm == null)
		{
			return;
		}
		
		// Shows the plus button before reloading the money figure.
		bm.SetActivePlusBotton(true);
		bm.ReloadMoney();

    }
}
