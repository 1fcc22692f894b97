/*
 * Shows one received gift with its icon and message, then fades it in, holds it, and fades it out.
 * SetupShowItem resets the view and stores the item. It then picks the icon and the text by item
 * type. StartFadeIN begins the state machine that Update steps each frame: fade-in (3), then wait
 * (2), then fade-out (1), then idle (0). When the wait ends, ShowEffect can spawn a rotating icon
 * effect for normal items. Reset destroys that effect on the next setup.
 */
using UnityEngine;

public class ScratchGiftMessage : MonoBehaviour
{
    private class CommonData
    {
        public Parameter.Item.CommonData data;
    }


    [SerializeField] private AtlasSprite itemIcon = null;
    [SerializeField] private Sprite rappyIcon = null;
    [SerializeField] private TextMesh message = null;

    [SerializeField] private AtlasSprite baseAtlas = null;
    [SerializeField] private Texture2D defaultTexture;

    public GameObject objEffectOtherItem = null;

    private CommonData commonData;
    private GameObject effectOther;
    /// <summary>
    /// 0 means idle, 1 fading out, 2 waiting and 3 fading in. Update acts only on 1 to 3.
    /// </summary>
    int animationState;
    /// <summary>
    /// One alpha is shared by the icon and the message text, so they always fade together.
    /// </summary>
    float alpha = 0.0f;
    float waitTimer = 0;


    bool isRappy = false;

    public void SetupShowItem(Parameter.Item.CommonData _data)
    {
        // Reset runs first so that any effect from the previous gift is destroyed and the view
        // starts fully transparent.
        Reset();
        commonData = new CommonData();
        commonData.data = _data;

        SetStackIcon((Definition.Item.TypeID)(int)commonData.data.Type);
        SetMessage();
    }

    public void Update()
    {
        switch(animationState)
        {
            case 1:
                FadeOut();
                break;
            case 2:
                WaitTime();
                break;
            case 3:
                FadeIn();
                break;
        }
    }

    public void StartFadeIN()
    {
        animationState = 3;
    }

    public void StartFadeOut()
    {
        animationState = 1;
    }

    public void Skip()
    {
        // This sets the timer past the 4-second limit, so the next WaitTime call ends the wait. If
        // Skip is called during the fade-in, the wait ends on its first frame.
        waitTimer = 310.0f;
    }

    /// <summary>
    /// もちとり等の/スクショ等を設定 [都度作成]
    /// </summary>
    /// <param name="texture2D"></param>
    public void SetTexture(Texture2D texture2D)
    {
        baseAtlas.SetTexture(texture2D);
    }

    private void SetStackIcon(Definition.Item.TypeID type)
    {
        //初期化
        itemIcon.enabled = false;

        var sampleItem = new Localize.DropResult.Global();
        switch(type)
        {
            case Definition.Item.TypeID.ITEM:
                // When the shop's police check is true, frame 1 is used instead of the item's own
                // info icon.
                if(ShopAPIList.Instance.ShopInfo.PoliceGeth())
                {
                    //お巡りRappy追加処理
                    itemIcon.Play(1);
                }
                else
                {
                    var item = MasterDataManager.Instance.GetItem(commonData.data.ItemNO);
                    sampleItem.SetData(item);
                    // The path comes from the item's info icon name. The as cast gives null if the
                    // loaded asset is missing or is not a Sprite.
                    Sprite infoIcon = Resources.Load("ItemInfoIcon/" + sampleItem.InfoIconName(), typeof(Sprite)) as Sprite;
                    itemIcon.SetSpriteAnimation(infoIcon, 2, 2, 0, 3);
                }

                break;
            case Definition.Item.TypeID.RADIO:
                Sprite spriteIncense = Resources.Load("ItemInfoIcon/RADIO_NORMAL" , typeof(Sprite)) as Sprite;
                itemIcon.SetSpriteAnimation(spriteIncense, 2 , 2 , 0 , 3);
                break;
            case Definition.Item.TypeID.SET_STAMINA:
                itemIcon.Play(Define.Local.ShopType.STAMINA_RP);
                break;
            case Definition.Item.TypeID.SET_SAND:
                itemIcon.Play(1);
                break;
            case Definition.Item.TypeID.SET_SAND_AND_STAMINA:
                Sprite spriteSet = Resources.Load("ItemInfoIcon/SET_RP" , typeof(Sprite)) as Sprite;
                itemIcon.SetSpriteAnimation(spriteSet , 2 , 2 , 0 , 3);
                break;
            default:
                break;
        }

        if(!itemIcon.enabled)
            StartCoroutine(itemIcon.AnimationCoroutine());
    }

    private void SetMessage()
    {
        var sampleItem = new Localize.DropResult.Global();

        // Only ITEM reads master data for the item name. The other types use fixed text, and
        // unknown types leave the message as it was.
        switch((Definition.Item.TypeID)(int)commonData.data.Type)
        {
            case Definition.Item.TypeID.ITEM:
                var item = MasterDataManager.Instance.GetItem(commonData.data.ItemNO);
                sampleItem.SetData(item);
                message.text = item.name + "をゲット！";
                break;
            case Definition.Item.TypeID.RADIO:
                message.text = "Rラジオのチケットをゲット！";
                break;
            case Definition.Item.TypeID.SET_STAMINA:
                message.text = "リンリンランド通行権をゲット！";
                break;
            case Definition.Item.TypeID.SET_SAND:
                message.text = "砂をゲット！";
                break;
            case Definition.Item.TypeID.SET_SAND_AND_STAMINA:
                message.text = "砂とリンリンランド通行権をゲット！";
                break;
            default:
                break;

        }
    }

    public void SetGiveRappyMedal(int medalCount)
    {
        isRappy = true;
        itemIcon.Play(0);
        // This wraps the text already set by SetMessage, so it must be called after SetupShowItem.
        // isRappy also makes WaitTime play the medal sound.
        message.text = medalCount + "枚の" + message.text + "を入手！";

    }

    private void ShowEffect()
    {
        // Only ITEM gifts whose ItemNO is not 45 get the extra effect.
        if((int)commonData.data.Type == (int)Definition.Item.TypeID.ITEM)
        {
            if(commonData.data.ItemNO != 45)
            {
                objEffectOtherItem.SetActive(true);
                var item = MasterDataManager.Instance.GetItem(commonData.data.ItemNO);
                var sampleItem = new Localize.DropResult.Global();
                sampleItem.SetData(item);
                Sprite s = Resources.Load("ItemInfoIcon/" + sampleItem.InfoIconName(), typeof(Sprite)) as Sprite;

                effectOther = GameObjectUtil.CreateGameObject("EffectItem", objEffectOtherItem, itemIcon.gameObject.layer, this.transform);
                ItemIconEffect effect = effectOther.AddComponent<ItemIconEffect>();
                effect.Atlas.SetSpriteAnimation2(s, new Vector2(256, 256), 0, 1);
                // Sizes scale with screen width against a 1920 base. At a width of 1080, the
                // result is 256*1080/1920 = 144 pixels.
                effect.Atlas.SetSize(256 * Screen.width / 1920, 256 * Screen.width / 1920);
                effect.RotateSpeed.z = 360.0f;

                ItemIconEffect effect1 = objEffectOtherItem.transform.GetChild(0).gameObject.GetComponent<ItemIconEffect>();
                effect1.Atlas.Play(0);
                effect1.Atlas.SetPixelSize(512 * Screen.width / 1920, 512 * Screen.width / 1920);
                effect1.FadeSpeed = 0.8f;
            }
        }
    }

    private void FadeIn()
    {
        // The step is per frame, so a fade from 0 to 1 takes about 34 frames whatever the frame
        // rate.
        alpha += 0.03f;
        if(alpha >= 1.0f)
        {
            alpha = 1.0f;
            // RADIO gifts do not tell the tutorial it can move on.
            if((int)commonData.data.Type != (int)Definition.Item.TypeID.RADIO)
                WGTutorialManager.Instance.SetTutorialCanNext();
            this.animationState = 2;
        }

        itemIcon.SetAlpha(alpha);
        message.color = new Color(1 , 1 , 1 , alpha);
    }

    private void FadeOut()
    {
        alpha -= 0.03f;
        if(alpha <= 0.0f)
        {
            alpha = 0.0f;
            // Reaching 0 ends the sequence, and Update then does nothing.
            this.animationState = 0;
        }

        itemIcon.SetAlpha(alpha);
        message.color = new Color(1 , 1 , 1 , alpha);
    }

    private void WaitTime()
    {
        this.waitTimer += Time.deltaTime;
        // RADIO gifts never start a fade-out, so they stay in state 2. This block then runs again
        // every 4 seconds.
        if(this.waitTimer >= 4.0f)
        {
            if((int)commonData.data.Type != (int)Definition.Item.TypeID.RADIO)
                StartFadeOut();
            ShowEffect();
            this.waitTimer = 0;

            if(isRappy) MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceRappyMedalGet);
        }
    }

    private void Reset()
    {
        waitTimer = 0;
        alpha = 0;
        itemIcon.SetAlpha(alpha);
        message.color = new Color(1 , 1 , 1 , alpha);
        // State 0 keeps Update idle until StartFadeIN or StartFadeOut is called again.
        this.animationState = 0;
        this.commonData = null;

        if(effectOther != null)
        {
            Destroy(effectOther);
        }
        objEffectOtherItem.SetActive(false);
    }
}
