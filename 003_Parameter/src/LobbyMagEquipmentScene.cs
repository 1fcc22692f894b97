using System;
using System.Collections.Generic;
using UnityEngine;
using Talreria.Common.O;
using Talreria.Common.O.Response;

public class LobbyMagEquipmentScene : MenuBaseScene
{
    enum StateID
    {
        MagSelect,
        MagEquipment,

        Max,
        None = -1
    }

    Typedefine.State state;

    [Serializable]
    class EquipmentMagData
    {
        public GameObject selectMag;
        public GameObject equipmentMag;
        public MagInfoWindow magInfoWindow;
        public UICommonButton buttonRelease;
        public UICommonButton buttonEquipment;
    }

    [Serializable]
    class SelectMagData
    {
        public GameObject selectMag;
        public GameObject equipmentMag;
        public MagWindow magWindow;
    }

    [SerializeField]
    EquipmentMagData equipmentMag = null;
    [SerializeField]
    SelectMagData selectMagData = null;

    long magID;
    bool isLoadFlg;

    protected override void CallAwake()
    {
        // One Start/Update/End/MessageControl set per StateID, in its order; the mag list comes first, once the character's mags are read.
        state = new Typedefine.State((int)StateID.None);
        state.Add(StartSelectMag, UpdateSelectMag, EndSelectMag, MessageControlSelectMag);
        state.Add(StartMagEquipment, UpdateMagEquipment, EndMagEquipment, MessageControlMagEquipment);


#if AllResident
        Configuration.OptionSetting.LoadOption(AssetManager.AssetOption.Resident);

        //cacheセットアップ
        Configuration.PlayerCacheSetup();
#endif


#if UseMem
        integrity_check = MemoryProtection.integrity_create();
        MemoryProtection.integrity_save(integrity_check);
#endif
    }

    protected override void CallStart()
    {
        // The character's mags as the server keeps them make the list.
        RebootStartupManager.RefreshExecute(this, (CommResult _result, object obj) =>
        {
            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                SetMags(((GetCharaInfoResponse)obj).charaDetailInfo.mags);
                Debug.Log("[mag] mags: " + string.Join(", ", Global.PlayCharaManager.MagTypeList()));
                ResetData();
            }
        });
    }

    /// <summary>The character's mags, by item number, as the list and the mag's window read them (Global.PlayCharaManager).</summary>
    void SetMags(List<Talreria.Common.O.Mag.MagParam> mags)
    {
        Global.PlayCharaManager.Mags.Clear();
        foreach (Talreria.Common.O.Mag.MagParam mag in mags)
        {
            Global.PlayCharaManager.Mags[(int)mag.itemNo] = new PlayCharaManager.Mag
            {
                Energy = mag.energy,
                Name = mag.masterNo,
                Lv = new int[] { mag.paramLevel0, mag.paramLevel1, mag.paramLevel2, mag.paramLevel3, mag.paramLevel4, mag.paramLevel5, mag.paramLevel6 },
                Grind = new int[] { mag.paramExp0, mag.paramExp1, mag.paramExp2, mag.paramExp3, mag.paramExp4, mag.paramExp5, mag.paramExp6 },
            };
        }
    }

    protected override void CallUpdate()
    {
        //シーン更新
        state.Update();
    }

    private void LateUpdate()
    {
    }

    protected override void CallMessage(string message, object parameter)
    {
        //メッセージ呼び出し
        state.MessageControl(message, parameter);
    }

    void GotoLobbyScene(bool bTop)
    {
        StopAllCoroutines();

        GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToEquipmentTop, false);
    }

    void GotoTitleScene()
    {
        StopAllCoroutines();

        GotoNextScene("TitleScene", false);
    }

    void ResetData()
    {
        state.Next((int)StateID.MagSelect);
    }

    public void StartMagEquipment()
    {
        equipmentMag.selectMag.SetActive(false);
        equipmentMag.equipmentMag.SetActive(true);
        equipmentMag.magInfoWindow.Setup((int)magID);
        SetEquipmentButton(true);
    }

    public void UpdateMagEquipment()
    {
    }

    public void EndMagEquipment()
    {
        equipmentMag.equipmentMag.SetActive(false);
    }

    public void MessageControlMagEquipment(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                GotoLobbyScene(false);
                break;

            default:
                // The equip and release buttons, by their messages.
                if (message == equipmentMag.buttonEquipment.message)
                {
                    equipmentMag.buttonEquipment.OnClick();
                }
                else if (message == equipmentMag.buttonRelease.message)
                {
                    equipmentMag.buttonRelease.OnClick();
                }
                break;
        }
    }

    public void Equipment()
    {
        MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceDecision);
        // The equipped mag is changed on the server; item number 0 equips none.
        CommHandler.Instance.ChangeMag(LobbyScene.CharaNO, magID, (result, response) =>
        {
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                GotoLobbyScene(false);
            }
        });
    }

    public void ReleaseEquipment()
    {
        MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceDecision);
        // The equipped mag is changed on the server; item number 0 equips none.
        CommHandler.Instance.ChangeMag(LobbyScene.CharaNO, 0, (result, response) =>
        {
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                GotoLobbyScene(false);
            }
        });
    }

    public void SetEquipmentButton(bool flg)
    {
        if (flg)
        {
            equipmentMag.buttonRelease.OnPressed = ReleaseEquipment;
            equipmentMag.buttonEquipment.OnPressed = Equipment;
        }
        else
        {
            equipmentMag.buttonRelease.OnPressed = Equipment;
            equipmentMag.buttonEquipment.OnPressed = ReleaseEquipment;
        }
        equipmentMag.buttonRelease.SetEnable();
        equipmentMag.buttonEquipment.SetEnable();
    }

    public void StartSelectMag()
    {
        selectMagData.selectMag.SetActive(true);
        selectMagData.equipmentMag.SetActive(true);
        selectMagData.magWindow.Setup(MagTapCallback, MagLongTouchCallback);
        selectMagData.magWindow.CreateMagID();
        selectMagData.magWindow.CreateMagList();
    }

    public void UpdateSelectMag()
    {
    }

    public void EndSelectMag()
    {
    }

    public void MessageControlSelectMag(string message, object parameter)
    {
        long id;
        switch (message)
        {
            case "Back":
                GotoLobbyScene(false);
                break;

            default:
                // A mag's item number picks it, as the tap on its icon does.
                if (long.TryParse(message, out id))
                {
                    MagTapCallback(id);
                }
                break;
        }
    }

    public void MagTapCallback(long id)
    {
        selectMagData.magWindow.StopLoadIcon();
        magID = id;
        state.Next((int)StateID.MagEquipment);
    }

    public void MagLongTouchCallback(long id)
    {
        selectMagData.magWindow.StopLoadIcon();
    }
}
