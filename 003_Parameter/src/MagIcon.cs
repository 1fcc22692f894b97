/*
 * Shows one mag's icon. Setting a texture stores it and puts it on the icon sprite, and hides the
 * loading sprite when one is assigned. An optional check mark shows or hides with the equipped
 * state. Clear blanks the sprite but keeps iconTexture.
 */
using UnityEngine;
using Parameter;

public class MagIcon : MonoBehaviour
{
    [SerializeField]
    AtlasSprite icon;
    [SerializeField]
    AtlasSprite iconLoading;
    [SerializeField]
    AtlasSprite iconFrame;
    [SerializeField]
    AtlasSprite iconCheckMark;
    ResourceWareHouse.OrderTicket iconTicket;

    public Texture2D iconTexture;

    public void SetIconTexture(Texture2D iconTexture)
    {
        this.iconTexture = iconTexture;
        icon.mainTexture = iconTexture;
        if (null != iconLoading)
        {
            iconLoading.gameObject.SetActive(false);
        }
    }

    public void SetIconEquipment(bool flg)
    {
        if (null != iconCheckMark)
        {
            iconCheckMark.gameObject.SetActive(flg);
        }
    }

    public void Clear()
    {
        icon.mainTexture = null;
    }
}
