/*
 * Plays the field scene's sound effects through the AudioSpeaker2D base, with each Field_ method
 * requesting one se_seFie effect and a few preparing it first. The healing-device methods stop the
 * other healing-device sound before they play. The warning is set to loop and keeps playing until
 * Field_WarningStop. The SetVolumeSE override pushes one volume to every effect this class
 * requests.
 */
using UnityEngine;

public class FieldAudioSpeaker : AudioSpeaker2D
{
    private enum ChannelID
    {
        BGM = 0,
        SE = 1
    }

    private enum ResourceID
    {
        BGM = 0,
        SE = 1
    }

    public enum FieldID
    {
        ItemDropNormal,
        ItemDropRainbow,
        ItemDropRed,
        MapHealingdeviceAppeal,
        MapHealingdeviceHealing,
        MapHealingdeviceStop,
        Warning,
        PseBurst,
        PsePerception,
        AnnouncePseBurst,
        AnnounceCrossBurst,
        ContainerBreak,
        BattleResult
    }

    public void Field_ItemDropNormal()
    {
        RequestSE(se_seFie.SE_FIELD_ITEM_DROP_NORMAL);
    }

    public void Field_ItemDropRainbow()
    {
        RequestSE(se_seFie.SE_FIELD_ITEM_DROP_RAINBOW);
    }

    public void Field_ItemDropRed()
    {
        RequestSE(se_seFie.SE_FIELD_ITEM_DROP_RED);
    }

    public void Field_MapHealingdeviceAppeal()
    {
        // Stops the healing sound before the appeal starts, so this call never leaves both
        // playing.
        StopSE((int)se_seFie.SE_FIELD_MAP_HEALINGDEVICE_HEALING);

        SetSEVolume20(se_seFie.SE_FIELD_MAP_HEALINGDEVICE_APPEAL);
        RequestSE(se_seFie.SE_FIELD_MAP_HEALINGDEVICE_APPEAL);
    }

    public void Field_MapHealingdeviceHealing()
    {
        SetSEVolume30(se_seFie.SE_FIELD_MAP_HEALINGDEVICE_HEALING);
        RequestSE(se_seFie.SE_FIELD_MAP_HEALINGDEVICE_HEALING);
    }

    public void Field_MapHealingdeviceStop()
    {
        // Ends both healing-device sounds; StopSE takes the effect as an int, unlike RequestSE.
        StopSE((int)se_seFie.SE_FIELD_MAP_HEALINGDEVICE_APPEAL);
        StopSE((int)se_seFie.SE_FIELD_MAP_HEALINGDEVICE_HEALING);
    }

    public void Field_Warning()
    {
        // Looping is set before the request, and the sound keeps playing until Field_WarningStop.
        SetLoopSE(se_seFie.SE_FIELD_WARNING);
        RequestSE(se_seFie.SE_FIELD_WARNING);
    }

    public void Field_WarningStop()
    {
        StopSE((int)se_seFie.SE_FIELD_WARNING);
    }

    public void Field_PseBurst()
    {
        RequestSE(se_seFie.SE_FIELD_PSE_BURST);
    }

    public void Field_PsePerception()
    {
        RequestSE(se_seFie.SE_FIELD_PSE_PERCEPTION);
    }

    public void Field_AnnouncePseBurst()
    {
        RequestSE(se_seFie.SE_FIELD_ANNOUNCE_PSE_BURST);
    }

    public void Field_AnnounceCrosssBurst()
    {
        RequestSE(se_seFie.SE_FIELD_ANNOUNCE_CROSS_BURST);
    }

    public void Field_ContainerBreak()
    {
        RequestSE(se_seFie.SE_FIELD_CONTAINER_BREAK);
    }

    public void Field_BattleResult()
    {
        RequestSE(se_seFie.SE_FIELD_BATTLE_RESULT);
    }

    public override void SetVolumeSE(float _volume)
    {
        // Covers all twelve effects requested above; an effect added to this class needs a line
        // here, or this override will not change its volume.
        SetVolumeSE(_volume, se_seFie.SE_FIELD_ITEM_DROP_NORMAL);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_ITEM_DROP_RAINBOW);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_ITEM_DROP_RED);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_MAP_HEALINGDEVICE_APPEAL);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_MAP_HEALINGDEVICE_HEALING);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_WARNING);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_PSE_BURST);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_PSE_PERCEPTION);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_ANNOUNCE_PSE_BURST);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_ANNOUNCE_CROSS_BURST);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_CONTAINER_BREAK);
        SetVolumeSE(_volume, se_seFie.SE_FIELD_BATTLE_RESULT);
    }
}
