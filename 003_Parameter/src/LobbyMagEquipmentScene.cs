using System;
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
        //アセット読み込みステートのスキップを行います
        IsSkipLoadState = true;

        //常駐アセットのキャッシュを行います
        Global.AssetResident();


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
    }

    protected override void CallUpdate()
    {
        //シーン更新
        if (CallUpdateEvent != null) CallUpdateEvent();

        //文字列の更新を行います
        StringTable.UpdateText();
    }

    private void LateUpdate()
    {
        //シーン後半更新
        if (CallLateUpdateEvent != null) CallLateUpdateEvent();
    }

    protected override void CallMessage(string message, object parameter)
    {
        //メッセージ呼び出し
        if (CallMessageEvent != null) CallMessageEvent(message, parameter);
    }

    void GotoLobbyScene(bool bTop)
    {
        StopAllCoroutines();

        kComponent_Menu._Menu menu_component = null;
        kComponent_Menu.Add(out menu_component);

        menu_component.Init(SceneName, SceneName, "", this, "", eType.PREV);
        menu_component.OnInitialize = OnFinishScene;

        SoundManager.PlayBGM(SoundManagerRequestGroup.BGM_GROUP.CQM001S5);
    }

    void GotoTitleScene()
    {
        StopAllCoroutines();

        kComponent_Menu._Option_Menu menu_component;
        kComponent_Menu.GetCreated(out menu_component);
        menu_component.SetMenuState<TitleScene>();
        menu_component.Destroy();
    }

    void ResetData()
    {
        state.Change(StateID.MagSelect);
    }

    public void StartMagEquipment()
    {
        equipmentMag.selectMag.SetActive(false);
        equipmentMag.equipmentMag.SetActive(true);
        equipmentMag.magInfoWindow.Setup((int)magID);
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
        }
    }

    public void Equipment()
    {
        SoundManager.PlayOneShotUI(2);
        var request = Talreria.Common.O.Request.Get();
        request.ChangeCurrentMemoRequestDictionary.Add("CurrentMemo", "MagPickup");
        var CommGameStart = new CommGameStart(SceneName, SceneName, "Mypage.changeCurrentMemo", request, isNecessaryTransition: false);
        CommResult result = null;
        CommGameStart.OnFinishAction += (res) => 
        {
            result = res; 
            UIManager.Instance.ShowLoading(loading: false);

            if (result.IsSuccess)
            {
                CommonMaterial.Instance.IsRefreshMag = true;
                GotoLobbyScene(false);
            }
        };
    }

    public void ReleaseEquipment()
    {
        SoundManager.PlayOneShotUI(2);
        var request = Talreria.Common.O.Request.Get();
        request.ChangeCurrentMemoRequestDictionary.Add("CurrentMemo", "Remove");
        var CommGameStart = new CommGameStart(SceneName, SceneName, "Mypage.changeCurrentMemo", request, isNecessaryTransition: false);
        CommResult result = null;
        CommGameStart.OnFinishAction += (res) =>
        {
            result = res;
            UIManager.Instance.ShowLoading(loading: false);
            if (result.IsSuccess)
            {
                CommonMaterial.Instance.IsRefreshMag = true;
                GotoLobbyScene(false);
            }
        };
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
    }

    public void UpdateSelectMag()
    {
    }

    public void EndSelectMag()
    {
    }

    public void MessageControlSelectMag(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                GotoLobbyScene(false);
                break;
        }
    }

    public void MagTapCallback(long id)
    {
        var request = Talreria.Common.O.Request.Get();
        request.ChangeCurrentMemoRequestDictionary.Add("CurrentMemo", "MagDetail");
        var CommGameStart = new CommGameStart(SceneName, SceneName, "Mypage.changeCurrentMemo", request, isNecessaryTransition: false);
        CommResult result = null;
        CommGameStart.OnFinishAction += (res) =>
        {
            result = res;
            if (result.IsSuccess)
            {
                selectMagData.magWindow.StopLoadIcon();
                magID = id;
                state.Change(StateID.MagEquipment);
            }
        };
    }

    public void MagLongTouchCallback(long id)
    {
        selectMagData.magWindow.StopLoadIcon();
        UIManager.Instance.ChangeScene("EquipDetail", false, id);
    }
}
