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
    /// Every sound goes through the shared ChipGrindPackage instance, so StopSe stops whatever that
    /// package is playing.
    /// </summary>
    public void PlaySE(MainAudio.SystemID se)
    {
        ChipGrindPackage.ChipGrindPackageInstance.Play(se);
    }

    public void PlaySeInterfaceChipLvUp()
    {
        PlaySE(MainAudio.SystemID.INTERFACE_CHIP_LVUP);
    }

    public void PlaySeInterfaceChipCompose()
    {
        PlaySE(MainAudio.SystemID.INTERFACE_CHIP_COMPOSE);
    }

    public void PlaySeInterfaceChipAbilityLvup()
    {
        PlaySE(MainAudio.SystemID.INTERFACE_ABILITY_LVUP);
    }

    public void StopSe()
    {
        ChipGrindPackage.ChipGrindPackageInstance.Stop();
    }
}
