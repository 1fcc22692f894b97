/*
 * Fills one scratch menu button from the scratch index passed to Setup. The index picks the type
 * icon and looks up ScratchData for the campaign icon and the title. The draw count is the maximum
 * fun from the dice data divided by the price for that scratch, shown as a capped count.
 */
using UnityEngine;

public class ScratchButton : MonoBehaviour
{
    public AtlasSprite[] IconType = null;
    public AtlasSprite IconCount  = null;
    public AtlasSprite IconCampaign = null;
    public TextMesh TextTitle = null;
    public TextMesh TextCount = null;

    private int scrachNo = 0;

    public void Setup(int i )
    {
        scrachNo = i;

        ShowIconType1();
        ShowIconType2();
        ShowCampaign();
        ShowScrachName();
        ShowFunNumOfTimes();
    }

    private void ShowIconType1()
    {
        // IconType must have an entry at every scratch index that is used.
        IconType[scrachNo].Play();
    }

    private void ShowIconType2()
    {
        IconCount.Play();
    }

    private void ShowCampaign()
    {
        Parameter.Scrach.ScrachList data =  ScratchData.Instance().GetScratchData( scrachNo );
        // When no data exists for the index, the campaign icon and the title keep what they had.
        if(data != null)
        {
            int hasCampaign = data.CampaignFlg;
            IconCampaign.Play( hasCampaign );
        }
    }

    private void ShowScrachName()
    {
        Parameter.Scrach.ScrachList data =  ScratchData.Instance().GetScratchData( scrachNo );
        if(data != null)
        {
            TextTitle.text = data.Name;
        }
    }

    public void ShowFunNumOfTimes()
    {
        int num = 0;
        Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData( scrachNo );
        Parameter.Scrach.Price price = ScratchData.Instance().priceData;
        // Indices 0–2 and 8 divide by mainFun, index 4 divides by partyFun, and any other index
        // shows 0. For example, a drawFunMax of 500 and a mainFun of 3 gives 166, which is then
        // capped at 99.
        if(0 <= scrachNo && scrachNo <= 2) num = (int)(GameWebAPI.RespDataMA_GetDiceM.DicData[0].drawFunMax / price.mainFun);
        else if(scrachNo == 4) num = (int)(GameWebAPI.RespDataMA_GetDiceM.DicData[0].drawFunMax / price.partyFun);
        else if(scrachNo == 8) num = (int)(GameWebAPI.RespDataMA_GetDiceM.DicData[0].drawFunMax / price.mainFun);
        if(num > 99) num = 99;

        TextCount.text = "作る回数 最大" + num.ToString() + "回";
    }
}
