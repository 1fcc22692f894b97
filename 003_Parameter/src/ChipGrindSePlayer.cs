using UnityEngine;

public class ChipGrindSePlayer : MonoBehaviour
{
    [HideInInspector]
    public bool levelUpFlg;

    /// <summary>
    /// An int, unlike the other two flags; its meaning is set outside this class.
    /// </summary>
    [HideInInspector]
    public int composeFlg;

    [HideInInspector]
    public bool abilityFlg;

    /// <summary>
    /// Every sound goes through the shared MainAudio instance, so StopSe stops every system sound it
    /// is playing.
    /// </summary>
    public void PlaySE(MainAudio.SystemID se)
    {
        MainAudio.Instance().PlaySystemSE(se);
    }

    public void PlaySeInterfaceChipLvUp()
    {
        PlaySE(MainAudio.SystemID.InterfaceChipLvUp);
    }

    public void PlaySeInterfaceChipCompose()
    {
        PlaySE(MainAudio.SystemID.InterfaceChipCompose);
    }

    public void PlaySeInterfaceChipAbilityLvup()
    {
        PlaySE(MainAudio.SystemID.InterfaceChipAbilityLvup);
    }

    public void StopSe()
    {
        MainAudio.Instance().StopSystemSE();
    }
}
