using CMotion;
using CommMessage;
using Talreria.Common.O;
using Talreria.Common.O.Response;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


// 装備画面
public partial class LobbyPaletteEquipmentScene : MenuBaseScene
{
    enum StateID
    {
        Top,
        WeaponWindow,
        WeaponDetail,
        ChipWindow,
        ChipEquip,
        ChipDetail,

        Max,
        None = -1
    }

    // メソッド非同期化用
    Typedefine.State state;

    [SerializeField]
    GameObject  EquipmentMenuAll;

    [SerializeField]
    GameObject FooterReturnButton;

    [SerializeField]
    GameObject FooterRightButton;

    [SerializeField]
    Texture2D   QuestCounterBG;

    int                                     paletteIdx;
    ConstPalette.SettingTargetID            targetID;

    long selectedWeaponID;
    long selectedChipID;

    Dictionary<long, uint>  changeFavoriteList;

    StateID                 prevID;
    int                     paletteIdxBak;
    List<Parameter.Item.EquipmentPalette>   paletteBak;

    [SerializeField]
    PaletteChipDetail pChipDetail;
    [Serializable]
    class PaletteChipDetail
    {
        public WindowResult chipDetailWindow;
    }
    [SerializeField]
    PaletteChipEquip pChipEquip;
    [Serializable]
    class PaletteChipEquip
    {
        public ChipEquipWindow chipEquipWindow;
    }
    [SerializeField]
    PaletteChipWindow pChipWindow;
    [Serializable]
    class PaletteChipWindow
    {
        public ChipWindow chipWindow;
    }
    [SerializeField]
    Top top;
    [Serializable]
    class Top
    {
        public GameObject   window;
        public WindowTop    windowTop;
        public WindowStatus windowStatus;
    }
    bool allowTap;
    [SerializeField]
    PaletteWeaponDetail     pWeaponDetail;
    [Serializable]
    class PaletteWeaponDetail
    {
        public ItemDetailWindowUI weaponEquipWindow;
    }
    bool            isSelectWindow;        // 選択肢ウィンドウ表示フラグ
    [SerializeField]
    PaletteWeaponWindow     pWeaponWindow;
    [Serializable]
    class PaletteWeaponWindow
    {
        public WeaponWindow     weaponWindow;
    }
    bool    isReturn;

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

    // 武器選択用
    void InitWeaponPaletteState()
    {
        SetupInstallationWeaponData();

        top.windowStatus.Show();
#if USE_HIDE_MENU
        top.windowTop.UpdateMenu(true);
#else
        top.windowTop.UpdateMenu(false);
#endif
        top.windowTop.Setup((uint)paletteIdx + 1);
        top.windowTop.SelectPaletteIdx((uint)paletteIdx + 1);
        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);
        top.window.SetActive(true);

    }

    // パレット情報のキャッシュ生成
    void CreateCacheEquipData()
    {
        // 現在の枠キャッシュの生成
        paletteBak = MobilePaletteController.GetCachePresets();
        paletteBak[paletteIdxBak].ApplayUnit();
    }
    /// <summary>
    /// 選択キャッシュを生成する際に一番最初に選んだ選択肢に毎回上書きしているので消失する
    /// Top画面に戻ってきた際はキャッシュ生成しない 
    /// </summary>
    void RestoreCacheEquipData()
    {
        // 現在の枠キャッシュの生成
        paletteBak = MobilePaletteController.GetCachePresets();
        paletteBak[paletteIdxBak].ApplayUnit(true);
        this.isReturn = true;
    }

    void SaveEquipment(bool gotoTop)
    {
        top.window.SetActive(false);
        MobilePaletteController.PostData(paletteIdx, changeFavoriteList);

        ChangeFavoriteItem((uint)selectedWeaponID, gotoTop);
    }

    void ChangeFavoriteItem(uint charaNO, bool gotoTop)
    {
        if (targetID == ConstPalette.SettingTargetID_Weapon)
        {
            Fade.FadeOutStart(Color.clear, Color.white);
            StartCoroutine(EXIT());

            IEnumerator EXIT()
            {
                while (!Fade.IsFadeOut)
                {
                    yield return 0;
                }

                Fade.FadeOutStart();

                var request = Talreria.Common.O.Request.Get();
                request.ChangeMobilePaletteRequestDictionary.Add("MobilePaletteKindID", "1");
                request.ChangeMobilePaletteRequestDictionary.Add("ArrangeNo", (paletteIdx + 1).ToString());
                request.ChangeMobilePaletteRequestDictionary.Add("ItemNo", charaNO.ToString());

                var CommGameStart = new CommGameStart(SceneName, SceneName, Talreria.Common.O.ConstMessage.CommandClient.CHANGE_MOBILE_PALETTE, request, isNecessaryTransition: false);
                CommResult result = null;

                CommGameStart.OnFinishAction += (res) =>
                {
                    result = res;
                    CommonMaterial.Instance.IsRefreshGuard = true;
                    Fade.FadeOutFinish();

                    GotoLobbyScene(bTop: gotoTop);
                };
            }
        }
    }

    // シーン遷移用
    void GotoLobbyScene(bool bTop)
    {
        StopAllCoroutines();

        kComponent_Menu._Menu menu_component = null;
        kComponent_Menu.Add(out menu_component);

        menu_component.Init(SceneName, SceneName, "", this, "", eType.PREV);
        menu_component.OnInitialize = OnFinishScene;

        if (null == pChipDetail.chipDetailWindow)
        {
            SoundManager.PlayBGM(SoundManagerRequestGroup.BGM_GROUP.CQM001S5_1);
        }
    }

    void GotoQuestScene()
    {
        StopAllCoroutines();

        SelectQuestData selectQuest = new SelectQuestData();
        selectQuest.isMulti = false;
        Global.SeqCon.SelectQuest = selectQuest;

        kComponent_Menu._Menu menu_component = null;
        kComponent_Menu.Add(out menu_component);
        menu_component.Init(SceneName, SceneName, "", this, "", eType.NEXT);
        menu_component.OnInitialize = OnFinishScene;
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
        top.windowTop.Setup((uint)paletteIdx + 1);
        top.windowTop.SelectPaletteIdx((uint)paletteIdx + 1);

        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);

        state.Change(StateID.Top);
    }

    void StartChipDetail()
    {
        FadeManager.Instance.LoadLevel(SceneName, Constant.Scene.PL002, 1.0f, iTween.EaseType.easeOutCubic);
    }

    void UpdateChipDetail()
    {
    }

    void EndChipDetail()
    {
    }

    void MessageControlChipDetail(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                state.Change(StateID.Top);
                break;
        }
    }

    void ViewDetailChip(long chipID)
    {
        pChipDetail.chipDetailWindow.OpenPopUp("Scroll");
    }

    void StartChipEquip()
    {
        pChipEquip.chipEquipWindow.Show();
    }

    void UpdateChipEquip()
    {
    }

    void EndChipEquip()
    {
    }

    void MessageControlChipEquip(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                state.Change(StateID.Top);
                break;

            case "EquipChip":
                EquipChip((long)parameter);
                break;

            case "FavoriteChip":
                FavoriteChip((long)parameter);
                break;

            case "FavoriteRelease":
                FavoriteReleaseChip((long)parameter);
                break;
        }
    }

    void EquipChip(long chipID)
    {
        // すでに同じチップを装備しているかチェック
        if (MobilePaletteController.IsDuplicateChip(selectedChipID, chipID))
        {
            //0 同じチップを複数装備することはできません
            string body = StringTable.Get(STRING_CATEGORY.EQUIPMENT_MOBILE_SUIT, 0);
            string menu0 = StringTable.Get(STRING_CATEGORY.SIMPLE, 0); // 閉じる

            ModalWindowN modal = ModalWindowN.Create(_body: body, _menu0: menu0);
            modal.Show(ModalWindow.Style.OneButton);
        }
        else
        {
            CommInstallation commInstallation = new CommInstallation(SceneName, SceneName);
            commInstallation.RequestEquipChip((ItemID)paletteIdx + 1, chipID);

            SaveEquipment(false);

            if (true == isReturn)
            {
                state.Change(LobbyPaletteEquipmentScene.StateID.Top);
                return;
            }
            FadeManager.Instance.LoadLevel(SceneName, "ChipWindow", 1.0f, iTween.EaseType.easeOutCubic);
        }

        if (true == isReturn)
        {
            isReturn = false;
        }
    }

    void FavoriteChip(long chipID)
    {
        ChangeFavoriteItem((uint)chipID, false);
    }

    void FavoriteReleaseChip(long chipID)
    {
        ChangeFavoriteItem((uint)chipID, false);
    }

    void StartChipWindow()
    {
        isSelectWindow = true;
        pChipWindow.chipWindow.Show();
    }

    void UpdateChipWindow()
    {
    }

    void EndChipWindow()
    {
    }

    void MessageControlChipWindow(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                state.Change(StateID.Top);
                break;

            case "SelectChip":
                SelectChip((long)parameter);
                break;
        }
    }

    void SelectChip(long chipID)
    {
        PlayerItem equipedChip = PlayerItem.CreateFromID(chipID);
        pChipEquip.chipEquipWindow.UpdateStatus(equipedChip, 0);
    }

    void StartTop()
    {
        InitWeaponPaletteState();
        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);
    }

    void UpdateTop()
    {
    }

    void EndTop()
    {
    }

    void MessageControlTop(string message, object parameter)
    {
        switch (message)
        {
            case "OnReturn":
                GotoLobbyScene(bTop: false);
                break;

            case "EquipEquipment":
                state.Change(StateID.WeaponDetail);
                break;

            case "SelectGuard":
                long weaponID = (long)parameter;

                PlayerItem equipedWeapon = PlayerItem.CreateFromID(weaponID);

                DebugUtils.Log("SelectWeapon:" + equipedWeapon.itemID);

                PickedChipParameter param = new PickedChipParameter(this, equipedWeapon);
                top.windowTop.UpdateGuardParameter(param);
                break;

            case "OnMenuSelect":

                var pickedParam = (PickedChipParameter)parameter;

                if (pickedParam.state == ConstGuard.CandidateListState.MAX)
                {
                    targetID = (ConstPalette.SettingTargetID)Enum.Parse(typeof(ConstPalette.SettingTargetID), pickedParam.equipName);
                    top.windowTop.UpdateMenu(true);
                }
                else
                {
                    targetID = ConstPalette.SettingTargetID_Weapon;
                    top.windowTop.UpdateMenu(false);
                }

                top.windowTop.UpdateGuardParameter(pickedParam);
                top.windowTop.UpdateOkSetParameter();

                if (pickedParam.state == ConstGuard.CandidateListState.MAX)
                {
                    DebugUtils.LogError("Value Out of Range: " + pickedParam.state);
                    break;
                }

                if (pickedParam.equip != null)
                {
                    ItemInfoProcess.WeaponInfo equipItem = (ItemInfoProcess.WeaponInfo)pickedParam.equip;
                    if (equipItem != null)
                    {
                        top.windowTop.UpdateStatus(equipItem);
                    }
                }
                break;

            case "OnOKControlEvent":
                var paletteController = (PickedChipParameter)top.windowTop.UpdateOkSetParameter();

                ChangeCandidateList(paletteController.state);

                break;
        }
    }

    void StartWeaponDetail()
    {
        pWeaponDetail.weaponEquipWindow.OpenPopUp("11001", "くそざこ武器チップ", 0);
    }

    void UpdateWeaponDetail()
    {
    }

    void EndWeaponDetail()
    {
    }

    void MessageControlWeaponDetail(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                state.Change(StateID.Top);
                isReturn = true;
                break;

            case "EquipWeapon":
                EquipWeapon((long)parameter);
                break;
        }
    }

    void EquipWeapon(long weaponID)
    {
        pWeaponDetail.weaponEquipWindow.Hide();
        if (false == top.windowTop.IsSwitchOn(ConstPalette.SettingTargetID_Weapon))
        {
            for (int i = 0; i < top.windowTop.menu.MenuButtons.Count; i++)
            {
                var button = top.windowTop.menu.MenuButtons[i];
                var param = (PickedChipParameter)button.Param.UserParam;

                if (targetID == (ConstPalette.SettingTargetID)Enum.Parse(typeof(ConstPalette.SettingTargetID), param.equipName))
                {
                    top.windowTop.menu.SelectMenu(param, resetPosys: false);

                    ItemInfoProcess.WeaponInfo equipedWeapon = (ItemInfoProcess.WeaponInfo)PlayerItem.CreateFromID(weaponID);
                    top.windowTop.UpdateStatus(equipedWeapon);

                    PickedChipParameter pickedChipParam = new PickedChipParameter(this, equipedWeapon);
                    top.windowTop.UpdateGuardParameter(pickedChipParam);
                    break;
                }

            }
            isReturn = false;
        }

        targetID = ConstPalette.SettingTargetID_Weapon;

        if (ConstPalette.SettingTargetID_Weapon == targetID)
        {
            Global.LogoutGame = false;
        }

        //武器チップ装備
        PlayerItem equipedWeapon1 = PlayerItem.CreateFromID(weaponID);
        selectedWeaponID = equipedWeapon1.itemID;

        // すでに同じチップを装備しているかチェック
        if (MobilePaletteController.IsDuplicateWeapon(selectedWeaponID))
        {
            string body = StringTable.Get(STRING_CATEGORY.EQUIPMENT_MOBILE_SUIT, 0);
            string menu0 = StringTable.Get(STRING_CATEGORY.SIMPLE, 0); // 閉じる

            ModalWindowN modal = ModalWindowN.Create(_body: body, _menu0: menu0);
            modal.Show(ModalWindow.Style.OneButton);
        }
        else
        {
            CommInstallation commInstallation = new CommInstallation(SceneName, SceneName);
            // パレット追加
            commInstallation.RequestEquipWeapon((ItemID)paletteIdx + 1, weaponID);

            SaveEquipment(false);

            FadeManager.Instance.LoadLevel(SceneName, "TopScreen", 1.0f, iTween.EaseType.easeOutCubic);
        }
    }

    void FavoriteWeapon(long weaponID)
    {
        ChangeFavoriteItem((uint)weaponID, false);
    }

    void FavoriteReleaseWeapon(long weaponID)
    {
        ChangeFavoriteItem((uint)weaponID, false);
    }

    void ViewDetailWeapon(long weaponID)
    {
        pWeaponDetail.weaponEquipWindow.OpenPopUp("11001", "くそざこ武器チップ", 0);
    }

    void StartWeaponWindow()
    {
        EquipmentMenuAll.GetComponentInChildren<GuardWindowTop>().SetSelectFavorite();

        isSelectWindow = true;
    }

    void UpdateWeaponWindow()
    {
    }

    void EndWeaponWindow()
    {
        EquipmentMenuAll.GetComponentInChildren<GuardWindowTop>().SelectTeamList();
    }

    void MessageControlWeaponWindow(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                state.Change(StateID.Top);
                ChangeWindow(null);
                break;

            case "SelectWeapon":
                targetID = ConstPalette.SettingTargetID_Weapon;
                SelectWeapon((long)parameter);
                break;
        }
    }

    void SelectWeapon(long weaponID)
    {
        PlayerItem equipedWeapon = PlayerItem.CreateFromID(weaponID);

        for (int i = 0; i < top.windowTop.menu.MenuButtons.Count; i++)
        {
            var button = top.windowTop.menu.MenuButtons[i].Param;
            var param = (PickedChipParameter)button.UserParam;

            if (ConstPalette.SettingTargetID_Weapon == (ConstPalette.SettingTargetID)Enum.Parse(typeof(ConstPalette.SettingTargetID), param.equipName))
            {
                top.windowTop.menu.SelectMenu(param, resetPosys: false);
            }

            ChangeWindow(() => {
                InitWeaponPaletteState();

                top.windowStatus.Show();
                top.window.SetActive(true);

                ItemInfoProcess.WeaponInfo equipedWeapon1 = (ItemInfoProcess.WeaponInfo)equipedWeapon;
                top.windowTop.UpdateStatus(equipedWeapon1);

                GotoLobbyScene(bTop: false);
            });
        }
    }
}
