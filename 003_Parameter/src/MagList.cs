/*
 * Fills one row of the mag list with the mag's type name, average level, color sprites and energy,
 * all read from Global.PlayCharaManager by mag id. Both Setup and Update do nothing while the
 * meter sprite is fully transparent. The energy text's content is written only in Setup, while
 * Update only shows or hides it each frame.
 */
using UnityEngine;
using Parameter;
using PresetResource;
using _PDefinition;

public class MagList : MonoBehaviour
{
    public MagIcon magIcon;
    [SerializeField]
    TextMesh magName;
    [SerializeField]
    TextMesh textLevel;
    [SerializeField]
    AtlasSprite magColor;
    [SerializeField]
    AtlasSprite magColorFrame;
    [SerializeField]
    AtlasSprite meter;

    int magID;
    [SerializeField]
    TextMesh textEnergy;

    bool            createMeterInfoFlg;

    public void CreateMeterInfo()
    {
        createMeterInfoFlg = true;
    }

    /// <summary>
    /// A zero alpha leaves magID unset, so the row shows nothing and Update keeps skipping.
    /// </summary>
    public void Setup(int _magID)
    {
        //アルファ0では動作を行わない
        if (meter.color.a == 0f)
            return;

        magID = _magID;
        SetLevel();
        SetColor();
        SetEnergy();
    }

    void SetLevel()
    {
        magName.text = ItemParam.GetMagTypeName(magID);
        LocalizationUtils.SetLanguageFont(magName, magName.font.name);
        textLevel.text = StringTable.Get(STRING_CATEGORY.MAG, 0) + " " + Global.PlayCharaManager.AvgLv(magID).ToString();
    }

    void Update()
    {
        //アルファ0では動作を行わない
        if (meter.color.a == 0f)
            return;

        if (null != textEnergy)
        {
            // Energy at its maximum hides the text; any lower value shows it.
            if (Global.PlayCharaManager.MagEnergy(magID) == Global.PlayCharaManager.MagMaxEnergy(magID))
            {
                textEnergy.gameObject.SetActive(false);
            }
            else
            {
                textEnergy.gameObject.SetActive(true);
            }
        }

        ShowDebugLog();
    }

    void SetEnergy()
    {
        if (null != textEnergy)
        {
            // Written as "energy/max", for example "30/100".
            textEnergy.text = Global.PlayCharaManager.MagEnergy(magID) + "/" + Global.PlayCharaManager.MagMaxEnergy(magID);
        }
    }

    public void Clear()
    {
        magIcon.Clear();
    }

    void SetColor()
    {
        magColor.spriteName = ItemParam.GetMagColorString(magID);
        magColorFrame.spriteName = ItemParam.GetMagListFrameString(magID);
    }

    void ShowDebugLog()
    {
        var client = Talreria.Common.O.Response.IO.GetLoginGameLead();
        var server = Global.PlayCharaManager.MagLvList((int)magID);

        long tmpC = 0;
        long tmpS = 0;
        int i = 0;

        // Matches the mag against the client's first three kinds in order. A mag matching none
        // leaves tmpC at 0.
        if (magID == int.Parse(client.Magparameter[0].MagKindID))
        {
            tmpC = client.Magname[i];
        }
        else if (magID == int.Parse(client.Magparameter[1].MagKindID))
        {
            i = 1;
            tmpC = client.Magname[1];
        }
        else if (magID == int.Parse(client.Magparameter[2].MagKindID))
        {
            i = 2;
            tmpC = client.Magname[2];
        }

        tmpS = Global.PlayCharaManager.GetMagName(magID);
    }
}
