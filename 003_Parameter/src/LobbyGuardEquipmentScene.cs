using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Talreria.Common.O;
using Talreria.Common.O.Response;

public partial class LobbyGuardEquipmentScene : MenuBaseScene
{
    const int guardEquipKindNum = 7;
    enum StateID
    {
        GuardSetting,

        Max,
        None = -1
    }

    Typedefine.State state;

    [SerializeField]
    GameObject EquipmentMenuAll;

    [SerializeField]
    GameObject FooterReturnButton;

    [SerializeField]
    GameObject FooterRightButton;

    [SerializeField]
    Texture2D QuestCounterBG;

    [SerializeField]
    Font RequestTargetFont;

    bool bTest;

    [SerializeField]
    GuardSetting guardSetting;

    bool isCostumeParts;

    static readonly GuardChipData[] GuardChipDataTbl = new GuardChipData[]
    {
        new GuardChipData("All", ConstGuard.CandidateListState.GUARD,
                                 StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 100)),
        new GuardChipData("Head", ConstGuard.CandidateListState.HEAD,
                                  StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 101)),
        new GuardChipData("Body", ConstGuard.CandidateListState.BODY,
                                  StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 102)),
        new GuardChipData("Arm", ConstGuard.CandidateListState.ARMS,
                                 StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 103)),
        new GuardChipData("Weist", ConstGuard.CandidateListState.WAIST,
                                   StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 104)),
        new GuardChipData("Leg", ConstGuard.CandidateListState.LEG,
                                 StringTable.Get(STRING_CATEGORY.LOBBY_EQUIP, 105)),
        new GuardChipData("OK", ConstGuard.CandidateListState.MAX),
    };

    static readonly GuardChipData[] GuardChipDataLongPressTbl = new GuardChipData[]
    {
        new GuardChipData("Head", ConstGuard.CandidateListState.HEAD_MAX),
        new GuardChipData("Body", ConstGuard.CandidateListState.BODY_MAX),
        new GuardChipData("Arm", ConstGuard.CandidateListState.ARMS_MAX),
        new GuardChipData("Weist", ConstGuard.CandidateListState.WAIST_MAX),
        new GuardChipData("Leg", ConstGuard.CandidateListState.LEG_MAX),
    };

    long selectedEquipID;
    int paletteIdx;
    ConstGuard.CandidateListState listState;


    enum DisplayState
    {
        main,
        selectWindow,
        equip,
        detailFromMain,
        detailFromWindow
    }
    DisplayState displayState;
    WeaponWindow currentWindow;

    Dictionary<long, uint> changeFavoriteList;

    List<Parameter.Item.Equipment> guardBak;
    string currentGuideMsg;
    string beforeGuideMsg;

    bool allowTap;

    [Serializable]
    class GuardSetting
    {
        public GameObject windowGuard;
        public GuardWindowTop windowTop;
        public GuardWindowStatus windowStatus;
        public ItemDetailWindowUI itemDetailWindow;
        public WeaponWindow itemSelectWindowPrefab;
    }

    class GuardChipData
    {
        public string chipName;
        public ConstGuard.CandidateListState listState;
        public string guideAssign;

        public GuardChipData(string _chipName, ConstGuard.CandidateListState _listState)
        {
            chipName = _chipName;
            listState = _listState;
        }

        public GuardChipData(string _chipName, ConstGuard.CandidateListState _listState, string _guideAssign)
        {
            chipName = _chipName;
            listState = _listState;
            guideAssign = _guideAssign;
        }
    }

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
        guardSetting.windowTop.Setup((uint)paletteIdx + 1);
        guardSetting.windowTop.SelectPaletteIdx((uint)paletteIdx + 1);

        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);

        state.Change(StateID.GuardSetting);
    }

    void StartGuardSetting()
    {
        InitGuardState();
        guardSetting.windowStatus.Show();
        guardSetting.windowGuard.SetActive(true);
    }

    void UpdateGuardSetting()
    {

    }

    void EndGuardSetting()
    {
    }

    void MessageControlGuardSetting(string message, object parameter)
    {
        switch (message)
        {
            case "OnReturn":
                OnReturnButton(message);
                break;

            case "EquipEquipment":
                EquipEquipment((long)parameter);
                break;

            case "SelectGuard":
                SelectGuard((long)parameter);
                break;

            case "ViewDetailGuard":
                ViewDetailGuard((long)parameter);
                break;

            case "FavoriteGuard":
                FavoriteGuard((long)parameter);
                break;

            case "FavoriteReleaseGuard":
                FavoriteReleaseGuard((long)parameter);
                break;

            case "OnMenuSelect":
                var pickedParam = (PickedChipParameter)parameter;

#if USE_HIDE_MENU
                for (int i = 0; i < guardSetting.windowTop.menu.MenuButtons.Count; i++)
                {
                    var _button = guardSetting.windowTop.menu.MenuButtons[i].Param;

                    _button.OnNewPressedEvent = () =>
                    {
                        guardSetting.windowTop.UpdateMenu(true);
                    };
                }
#endif

                if (pickedParam.state == ConstGuard.CandidateListState.MAX)
                {
                    guardSetting.windowTop.UpdateMenu(true);
                }
                else if (pickedParam.state == ConstGuard.CandidateListState.GUARD)
                {
                    guardSetting.windowTop.UpdateMenu(false);
                }

                guardSetting.windowTop.UpdateGuardParameter(pickedParam);
                guardSetting.windowTop.UpdateOkSetParameter();

                if (pickedParam.state == ConstGuard.CandidateListState.MAX)
                {
                    DebugUtils.LogError("Value Out of Range: " + pickedParam.state);
                    break;
                }

                if (pickedParam.equip != null)
                {
                    ItemInfoProcess.GuardInfo equipItem = (ItemInfoProcess.GuardInfo)pickedParam.equip;
                    if (equipItem != null)
                    {
                        guardSetting.windowTop.UpdateStatus(equipItem);
                    }
                }
                break;

            case "OnLongPressChip":
                if (parameter is PickedChipParameter)
                {
                    var pickedData = parameter as PickedChipParameter;

                    foreach (var data in GuardChipDataLongPressTbl)
                    {
                        if (data.listState == pickedData.state)
                        {
                            var request = Talreria.Common.O.Request.Get();
                            request.ChangeCurrentMemoRequestDictionary.Add("CurrentMemo", "GuardPickup");
                            var CommGameStart = new CommGameStart(SceneName, SceneName, Talreria.Common.O.ConstMessage.CommandServer.CHANGE_CURRENT_MEMO, request, isNecessaryTransition: false);

                            var signal = new ReservedSignal<GuardChipData>(data,
                                                                         this,
                                                                         signalType: SignalType.OnLongTap);
                            CommGameStart.OnRetryFailureEvent += (res) =>
                            {
                                Signal.Send(signal);
                            };

                            CommGameStart.OnResult = () =>
                            {
                                Signal.Send(signal);
                            };

                            break;
                        }
                    }
                }
                break;

            case "StartGameButton":
                break;

            case "OnReady":
                break;

            case GuardWindowTop.WINDOW_CLOSE:
                Signal.SwitchOff<GuardChipData>(this);
                Signal.SwitchOn<GuardChipData>(this);
                break;
        }
    }

    void InitGuardState()
    {
        GuardChipData chipData;
        if (ConstPalette.CandidateListState_GUARD_All != listState)
        {
            chipData = Array.Find(GuardChipDataTbl, _data => _data.listState == listState);
        }
        else
        {
            chipData = Array.Find(GuardChipDataTbl, _data => _data.listState == ConstPalette.CandidateListState_GUARD_Weapon);
        }

        chipData.listState = listState;
        PickedChipParameter param = new PickedChipParameter(this, chipData.chipName, (int)chipData.listState, chipData.guideAssign, isCostumeParts);

        guardSetting.windowTop.SelectSelectMenu(param);
        guardSetting.windowTop.UpdateGuardParameter(param);
    }

    void OnReturnButton(string message)
    {
        GotoLobbyScene(false);
    }

    void EquipEquipment(long equipID)
    {
        guardSetting.itemDetailWindow.Hide();

        if (ConstPalette.CandidateListState_GUARD_All == listState)
        {
            Global.LogoutGame = false;
        }

        //ガードチップ装備
        PlayerItem equipedEquip = PlayerItem.CreateFromID(equipID);

        // すでに同じチップを装備しているかチェック
        if (GuardPresetController.IsDuplicateItem(selectedEquipID, equipID, (ItemselectionCategoy)listState))
        {
            //0 同じアイテムを複数装備することはできません
            string body = StringTable.Get(STRING_CATEGORY.EQUIPMENT_MOBILE_SUIT, 0);
            string menu0 = StringTable.Get(STRING_CATEGORY.SIMPLE, 0); // 閉じる

            ModalWindowN modal = ModalWindowN.Create(_body: body, _menu0: menu0);
            modal.Show(ModalWindow.Style.OneButton);
        }
        else
        {
            CommGuardEquip commGuardEquip = new CommGuardEquip(SceneName, SceneName);
            commGuardEquip.Request((ItemselectionCategoy)listState, equipID, (ItemID)paletteIdx, true);
            TouchGuard(true);

            switch (displayState)
            {
                case DisplayState.main:
                    GotoLobbyScene(bTop: false);
                    break;

                case DisplayState.selectWindow:
                    ChangeWindow(null);
                    break;

                default:
                    Debug.LogWarning("Error");
                    break;
            }
        }
    }

    void SelectGuard(long equipID)
    {
        // ガードパレット画面のガード枠のリストの場合は装備処理を行う
        if (displayState == DisplayState.main)
        {
            EquipEquipment(equipID);
        }
        else
        {
            PlayerItem equipedEquip = PlayerItem.CreateFromID(equipID);
            switch (displayState)
            {
                case DisplayState.selectWindow:
                    ChangeWindow(() => {
                        StartGuardSetting();

                        PickedChipParameter pickedParam = new PickedChipParameter(this, equipedEquip);
                        guardSetting.windowTop.UpdateGuardParameter(pickedParam);

                        GotoLobbyScene(bTop: false);
                    });
                    break;

                default:
                    Debug.LogWarning("Error");
                    break;
            }
        }
    }

    void ViewDetailGuard(long equipID)
    {
        ViewDetailGuard(equipID, listState);
    }

    // 専用表示の際にはitemではなくitemの可変部位を表示させるため専用処理で詳細表示を行う
    void ViewDetailGuard(long equipID, ConstGuard.CandidateListState _listState)
    {
        switch (displayState)
        {
            case DisplayState.main:
                displayState = DisplayState.detailFromMain;
                break;

            case DisplayState.selectWindow:
                displayState = DisplayState.detailFromWindow;
                break;

            default:
                break;
        }
        guardSetting.itemDetailWindow.OpenPopUp("11001", "くそざこガードチップ", 0);
    }

    void FavoriteGuard(long weaponID)
    {
        ChangeFavoriteItem((uint)weaponID, false);
    }

    void FavoriteReleaseGuard(long weaponID)
    {
        ChangeFavoriteItem((uint)weaponID, false);
    }

    void SaveEquipment(bool gotoTop)
    {
        guardSetting.windowGuard.SetActive(false);
        GuardPresetController.PostData(paletteIdx, changeFavoriteList);

        ChangeFavoriteItem((uint)selectedEquipID, gotoTop);
    }

    void ChangeFavoriteItem(uint charaNO, bool gotoTop)
    {
        if (isCostumeParts)
        {
            Fade.FadeOutStart();
            StartCoroutine(EXIT());
            IEnumerator EXIT()
            {
                while (!Fade.IsFadeOut)
                {
                    yield return 0;
                }

                var request = Talreria.Common.O.Request.Get();
                request.ChangeCostumePartsPresetRequestDictionary.Add("PresetNo", (paletteIdx + 1).ToString());
                request.ChangeCostumePartsPresetRequestDictionary.Add("IndexNo", (charaNO - ItemID.FAVORITE_GUARD_TOP).ToString());

                var CommGameStart = new CommGameStart(SceneName, SceneName, Talreria.Common.O.ConstMessage.CommandServer.CHANGE_COSTUME_PARTS_PRESET, request, isNecessaryTransition: false);
                CommGameStart.DebugName = "!!! コスチュームパーツプリセット変更";
                CommGameStart.OnFinishAction += (res) =>
                {
                    Fade.FadeOutFinish();

                    GotoLobbyScene(bTop: gotoTop);
                };
            }
        }
    }

    void ChangeCandidateList(ConstGuard.CandidateListState _state)
    {
        CreateCacheEquipData();

        listState = _state;

        guardSetting.itemDetailWindow.Hide();

        guardSetting.windowTop.UpdateMenu(false);

        InitGuardState();
    }

    void CreateCacheEquipData()
    {
        // 現在の枠キャッシュの生成
        guardBak = GuardPresetController.GetCachePresets();
        guardBak[paletteIdx].ApplayUnit(false);
    }

    void ChangeWindow(Action _callback)
    {
        FooterReturnButton.SetActive(_callback == null);
        FooterRightButton.SetActive(_callback == null);

        guardSetting.itemDetailWindow.Hide();

        if (null != currentWindow)
        {
            currentWindow.transform.position = Constant.LocalOutOfScreen;
        }

        if (null != _callback)
        {
            _callback();
            displayState = DisplayState.main;
        }
        else
        {
            StartCoroutine(Method());
            IEnumerator Method(CMotion.Possession possession = default)
            {
                if (null != guardSetting.itemSelectWindowPrefab)
                {
                    yield return possession.StartAction(guardSetting.itemSelectWindowPrefab.Setup((PaletteType)paletteIdx,
                                                                                              listState,
                                                                                              currentWindow,
                                                                                              guardBak,
                                                                                              ConstPalette.SettingTargetID_Weapon,
                                                                                              currentGuideMsg,
                                                                                              isGuard: true));

                    if (null != currentWindow && currentWindow != guardSetting.itemSelectWindowPrefab)
                    {
                        Destroy(currentWindow.gameObject);
                    }
                    currentWindow = guardSetting.itemSelectWindowPrefab;

                    displayState = DisplayState.selectWindow;
                }
            }
        }

    }
}
