using CMotion;
using CommMessage;
using Talreria.Common.O;
using Talreria.Common.O.Response;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using _PDefinition;
using PresetResource;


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
        // One Start/Update/End/MessageControl set per StateID, in its order; the top comes first, once the character's palettes are read.
        state = new Typedefine.State((int)StateID.None);
        state.Add(StartTop, UpdateTop, EndTop, MessageControlTop);
        state.Add(StartWeaponWindow, UpdateWeaponWindow, EndWeaponWindow, MessageControlWeaponWindow);
        state.Add(StartWeaponDetail, UpdateWeaponDetail, EndWeaponDetail, MessageControlWeaponDetail);
        state.Add(StartChipWindow, UpdateChipWindow, EndChipWindow, MessageControlChipWindow);
        state.Add(StartChipEquip, UpdateChipEquip, EndChipEquip, MessageControlChipEquip);
        state.Add(StartChipDetail, UpdateChipDetail, EndChipDetail, MessageControlChipDetail);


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
        // The character's palettes as the server keeps them, before the top opens.
        RebootStartupManager.RefreshExecute(this, (CommResult _result, object obj) =>
        {
            if (_result.resultID == CommManager.ResultID.SUCCESS)
            {
                MobilePaletteController.Load(((GetCharaInfoResponse)obj).charaDetailInfo.palettes);
                Parameter.Item.EquipmentPalette palette = MobilePaletteController.Get(paletteIdx);
                Debug.Log("[palette] " + (paletteIdx + 1) + ": weapon " + palette.Weapon.ItemNO + ", chips "
                    + string.Join(", ", Array.ConvertAll(palette.Chip, _chip => _chip.ItemNO.ToString()), 0, MobilePaletteController.ChipSlotNum));
                ResetData();
            }
        });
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

    // 武器選択用
    void InitWeaponPaletteState()
    {
        top.windowStatus.SetViewAttackStatus();
        top.windowTop.paletteIdx = paletteIdx;
        top.windowTop.Show();
        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);
        top.window.SetActive(true);

    }

    // パレット情報のキャッシュ生成
    void CreateCacheEquipData()
    {
        // 現在の枠キャッシュの生成
        paletteBak = MobilePaletteController.GetCachePresets();
    }
    /// <summary>
    /// 選択キャッシュを生成する際に一番最初に選んだ選択肢に毎回上書きしているので消失する
    /// Top画面に戻ってきた際はキャッシュ生成しない 
    /// </summary>
    void RestoreCacheEquipData()
    {
        // 現在の枠キャッシュの生成
        paletteBak = MobilePaletteController.GetCachePresets();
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
        if (targetID == ConstPalette.SettingTargetID.Weapon)
        {
            // The palette with its weapon (charaNO) goes to the server; the lobby follows its reply.
            MobilePaletteController.PostData(paletteIdx, changeFavoriteList, (res, response) =>
            {
                GotoLobbyScene(bTop: gotoTop);
            });
        }
    }

    // シーン遷移用
    void GotoLobbyScene(bool bTop)
    {
        StopAllCoroutines();

        GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToEquipmentTop, false);

        if (null == pChipDetail.chipDetailWindow)
        {
            MainAudio.Instance().BGM_PlayLobby();
        }
    }

    void GotoQuestScene()
    {
        StopAllCoroutines();

        GotoNextScene("LobbyQuestScene", false);
    }

    void GotoTitleScene()
    {
        StopAllCoroutines();

        GotoNextScene("TitleScene", false);
    }

    void ResetData()
    {
        top.windowTop.paletteIdx = paletteIdx;

        FooterReturnButton.SetActive(true);
        FooterRightButton.SetActive(true);

        state.Next((int)StateID.Top);
    }

    void StartChipDetail()
    {
        pChipDetail.chipDetailWindow.Setup(selectedChipID);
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
                state.Next((int)StateID.Top);
                break;
        }
    }

    void ViewDetailChip(long chipID)
    {
        pChipDetail.chipDetailWindow.Setup(chipID);
    }

    void StartChipEquip()
    {
        pChipEquip.chipEquipWindow.gameObject.SetActive(true);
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
                state.Next((int)StateID.Top);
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
        if (MobilePaletteController.IsDuplicateChip(paletteIdx, selectedChipID, chipID))
        {
            //0 同じチップを複数装備することはできません
            string body = StringTable.Get(STRING_CATEGORY.EQUIPMENT_MOBILE_SUIT, 0);
            string menu0 = StringTable.Get(STRING_CATEGORY.SIMPLE, 0); // 閉じる

            Dialog.Create(DialogManager.DialogType.Message).Message(body).Ok(menu0, null).Open();
        }
        else
        {
            CommInstallation commInstallation = new CommInstallation(name, name);
            commInstallation.RequestEquipChip(paletteIdx + 1, (int)targetID, chipID);

            SaveEquipment(false);

            if (true == isReturn)
            {
                state.Next((int)LobbyPaletteEquipmentScene.StateID.Top);
                return;
            }
            state.Next((int)StateID.ChipWindow);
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
        // The chip now in the slot being set; equipping it again is no duplicate.
        selectedChipID = MobilePaletteController.Get(paletteIdx).Chip[(int)targetID].ItemNO;
        // The chips held, a tap selecting one or opening its detail.
        pChipWindow.chipWindow.Initialize(SelectChip, ViewDetailChip, paletteIdx);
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
                state.Next((int)StateID.Top);
                break;

            case "SelectChip":
                SelectChip((long)parameter);
                break;
        }
    }

    void SelectChip(long chipID)
    {
        pChipEquip.chipEquipWindow.Setup(chipID, paletteIdx);
        state.Next((int)StateID.ChipEquip);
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
                state.Next((int)StateID.WeaponDetail);
                break;

            case "SelectGuard":
                long weaponID = (long)parameter;

                Debug.Log("SelectWeapon:" + weaponID);

                top.windowTop.EquipmentWeapon(weaponID);
                break;

            case "OnMenuSelect":
                // The slot picked on the top (its SettingTargetID name): the weapon or a chip slot.
                targetID = (ConstPalette.SettingTargetID)Enum.Parse(typeof(ConstPalette.SettingTargetID), (string)parameter);
                top.windowTop.MessageContorol(targetID, targetID == ConstPalette.SettingTargetID.Weapon ? ConstPalette.CandidateListState.Weapon : ConstPalette.CandidateListState.CustomPalette);
                break;

            case "OnOKControlEvent":
                ChangeCandidateList(targetID == ConstPalette.SettingTargetID.Weapon ? ConstPalette.CandidateListState.Weapon : ConstPalette.CandidateListState.CustomPalette);

                break;
        }
    }

    // 候補リストを切り替える: the weapon list or the chip list of the slot picked.
    void ChangeCandidateList(ConstPalette.CandidateListState _state)
    {
        state.Next((int)(_state == ConstPalette.CandidateListState.Weapon ? StateID.WeaponWindow : StateID.ChipWindow));
    }

    void StartWeaponDetail()
    {
        pWeaponDetail.weaponEquipWindow.gameObject.SetActive(true);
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
                state.Next((int)StateID.Top);
                isReturn = true;
                break;

            case "EquipWeapon":
                EquipWeapon((long)parameter);
                break;
        }
    }

    void EquipWeapon(long weaponID)
    {
        pWeaponDetail.weaponEquipWindow.gameObject.SetActive(false);
        top.windowTop.EquipmentWeapon(weaponID);
        isReturn = false;

        targetID = ConstPalette.SettingTargetID.Weapon;

        //武器チップ装備
        selectedWeaponID = weaponID;

        // すでに同じチップを装備しているかチェック
        if (MobilePaletteController.IsDuplicateWeapon(paletteIdx, selectedWeaponID))
        {
            string body = StringTable.Get(STRING_CATEGORY.EQUIPMENT_MOBILE_SUIT, 0);
            string menu0 = StringTable.Get(STRING_CATEGORY.SIMPLE, 0); // 閉じる

            Dialog.Create(DialogManager.DialogType.Message).Message(body).Ok(menu0, null).Open();
        }
        else
        {
            CommInstallation commInstallation = new CommInstallation(name, name);
            // パレット追加
            commInstallation.RequestEquipWeapon(paletteIdx + 1, weaponID);

            SaveEquipment(false);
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
        selectedWeaponID = weaponID;
        state.Next((int)StateID.WeaponDetail);
    }

    void StartWeaponWindow()
    {
        pWeaponWindow.weaponWindow.Show();

        isSelectWindow = true;
    }

    void UpdateWeaponWindow()
    {
    }

    void EndWeaponWindow()
    {
        pWeaponWindow.weaponWindow.Hide();
    }

    void MessageControlWeaponWindow(string message, object parameter)
    {
        switch (message)
        {
            case "Back":
                state.Next((int)StateID.Top);
                break;

            case "SelectWeapon":
                targetID = ConstPalette.SettingTargetID.Weapon;
                SelectWeapon((long)parameter);
                break;
        }
    }

    void SelectWeapon(long weaponID)
    {
        // The weapon picked goes on the top; its detail offers to equip it.
        top.windowTop.EquipmentWeapon(weaponID);
        selectedWeaponID = weaponID;
        state.Next((int)StateID.WeaponDetail);
    }
}
