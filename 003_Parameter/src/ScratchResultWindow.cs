/*
 * Shows the chips from one scratch result. Setup first hides every slot, then turns on one slot
 * per result item. Trophies get a texture from ItemIconManager, and other items get a sprite built
 * by ItemIconGenerator. Each visible icon is then placed at the same offset and size. The result
 * list must be no longer than objChipList, and the parallel icon and text arrays must be at least
 * as long.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScratchResultWindow : MonoBehaviour
{
    private class CommonData
    {
        public List<Parameter.Item.CommonData> scratchDataList;
    }

    //------------------
    //変数
    public GameObject[] objChipList;
    public GameObject[] iconNew;
    public AtlasSprite[] iconChip;
    public GameObject[] iconLoading;
    public TextMesh[] textCount;
    public Texture defaultTexture;

    //コンテナ
    protected Dictionary<ulong , Texture2D> textureCacheList;
    //ロード画像エクストラ停止
    private bool stopLoading = false;
    //-------------------
    //メンバー変数
    private Texture2D iconTexture;
    private CommonData commonData;

    //------------------
    public void Setup(List<Parameter.Item.CommonData> _commonDataList)
    {
        // Clearing every slot first means that slots beyond the new list stay hidden when a
        // shorter result follows a longer one.
        ResetObject();
        commonData = new CommonData();
        commonData.scratchDataList = _commonDataList;

        // An index past the end of objChipList or iconChip would throw, so the list must fit the
        // slots.
        for(int i = 0 ; i < commonData.scratchDataList.Count ; i++)
        {
            objChipList[i].SetActive(true);
            iconNew[i].SetActive(false);

            ItemIconManager.TargetID targetID = ItemIconManager.TargetID.ChipLarge;
            int infoPanelGlobalID = new int();
            if(commonData.scratchDataList[i].ItemNO == (int)Definition.Item.TargetID.TROPHY)
            {
                // The texture comes from the icon ID, kind and type. Alpha is forced to 1 and the
                // size to 256 pixels.
                iconChip[i].SetTexture(ItemIconManager.GetItemIconTexture(targetID , commonData.scratchDataList[i].IconID , commonData.scratchDataList[i].Kind , commonData.scratchDataList[i].Type));
                iconChip[i].SetColor(iconChip[i].color.r , iconChip[i].color.g , iconChip[i].color.b , 1.0f);
                iconChip[i].SetPixelSize(256 , 256);
            }
            else
            {
                // Other items get a HUGE generated sprite, and its animation coroutine is started
                // on this component.
                ItemIconGenerator generator = new ItemIconGenerator(commonData.scratchDataList[i].Type , commonData.scratchDataList[i].ItemNO , ItemIconGenerator.IconSize.HUGE , false, targetID , (ingameInfo) =>
                {
                    infoPanelGlobalID = ingameInfo.ID;

                });

                iconChip[i].SetSingleSprite(generator.Sprite);
                StartCoroutine(iconChip[i].AnimationCoroutine());
            }

            NDebug.Log("ガチャ ChipBoard :" + commonData.scratchDataList[i].ItemNO);
            // Every branch, default included, sets the same offset and size, so the chip ID does
            // not change the layout.
            switch(commonData.scratchDataList[i].ItemNO)
            {
                case (int)ChipBoard.ScratchSeriesChipID.BAKEMONO_FUSHI_19:
                    iconChip[i].SetPosition(new Vector2(-20.0f , 15.0f));
                    iconChip[i].SetSize(180 , 180);
                    break;

                case (int)ChipBoard.ScratchSeriesChipID.PARTYCHIP_00:
                    iconChip[i].SetPosition(new Vector2(-20.0f , 15.0f));
                    iconChip[i].SetSize(180 , 180);
                    break;

                case (int)ChipBoard.ScratchSeriesChipID.KAGURA_33:
                    iconChip[i].SetPosition(new Vector2(-20.0f , 15.0f));
                    iconChip[i].SetSize(180 , 180);
                    break;

                default:
                    iconChip[i].SetPosition(new Vector2(-20.0f , 15.0f));
                    iconChip[i].SetSize(180 , 180);
                    break;
            }
        }
    }

    private void ResetObject()
    {
        for(int i = 0 ; i < objChipList.Length ; i++)
        {
            objChipList[i].SetActive(false);
            iconNew[i].SetActive(false);

            // The icon's pixel size is reset to a square of its current width.
            int pixelSize = iconChip[i].width;
            iconChip[i].SetPixelSize(pixelSize , pixelSize);
        }
    }

    /// <summary>
    /// 画像ロードを停止する
    /// </summary>
    public void StopLoad()
    {
        this.stopLoading = true;
    }

    //Texture2Dを適用
    private void SetTexture2D(int i , Texture2D tex)
    {
        iconChip[i].SetTexture(tex);
    }
    //StackIconを表示する
    private void SetStackIcon(int i , Definition.Item.TypeID type)
    {
        //スクラッチチップ/ディス変更により、こちらのデフォルト（欠損時）の代替品は、「ＮＯ鏡画像」に変更する
        Sprite defImage = Resources.Load("ItemInfoIcon/93_天鏡") as Sprite;
        iconChip[i].SetSingleSprite(defImage);
    }
}
