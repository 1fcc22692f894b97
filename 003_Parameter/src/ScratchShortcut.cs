/*
 * Fills a scratch shortcut from ScratchData for one list index. The frame and the icon start
 * hidden, the count text is derived from the price, and the type plays and animates the icon.
 */
using UnityEngine;

public class ScratchShortcut : MonoBehaviour
{
    public GameObject ShortcutObject = null;
    public AtlasSprite icon = null;
    public AtlasSprite frame = null;
    public StretchAtlasSprite funBase = null;
    public TextMesh funCount = null;

    private Parameter.Scrach.ScrachList scratchList;
    private int listNumber;

    public void SetUp(int i)
    {
        scratchList = ScratchData.Instance().GetScratchData(i);

        SetVisibleFrame(false);
        SetVisibleIcon(false);

        int rare = 0;
        // Integer division applies here. A price of 25 shows "×2", and any price below 10 shows
        // "×0".
        if(scratchList.Price >= 10)
            rare = scratchList.Price / 10;
        funCount.text = "×" + rare;

        SetScratchIcon(scratchList.Type);
    }

    public void SetVisibleFrame(bool flg)
    {
        frame.enabled = flg;
    }

    public void SetVisibleIcon(bool flg)
    {
        // The current size is applied again before the icon is shown or hidden.
        icon.SetPixelSize(icon.width , icon.height);
        icon.gameObject.SetActive(flg);
    }

    void SetScratchIcon(int num)
    {
        icon.Play(num);
        NDebug.Log("---------------" + num);
        StartCoroutine(icon.AnimationCoroutine());
    }
}
