/*
 * Gives animation events and callers entry points for the scratch sound effects, all played
 * through MainAudio. isSingle is set from code and hidden in the inspector. It changes only
 * StopSe: in normal mode StopSe stops all system sounds, and in single mode it stops only the
 * landing sound.
 */
using UnityEngine;

/// <summary>
/// Plays each sound through MainAudio.PlaySystemSE in normal and single mode alike.
/// </summary>
public class ScratchSePlayer : MonoBehaviour
{
    //単発も可能　シングルスクラッチのSE再生に使用

    [HideInInspector]
    public bool isSingle;

    public void PlaySE(MainAudio.SystemID seID)
    {
        if(!isSingle)
            MainAudio.Instance().PlaySystemSE(seID);
        else
            MainAudio.Instance().PlaySystemSE(seID);
    }

    public void Explosion(MainAudio.SystemID seID)
    {
        if(!isSingle)
            MainAudio.Instance().PlaySystemSE(seID);
        else
            MainAudio.Instance().PlaySystemSE(seID);


    }

    public void ContainerLanding()
    {
        // This plays the landing sound, which is the only sound StopSe stops in single mode.
        if(!isSingle)
            MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceGachaGround);
        else
            MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceGachaGround);

        
    }

    public void ContainerOpen()
    {
        if(!isSingle)
            MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceGachaOpen);
        else
            MainAudio.Instance().PlaySystemSE(MainAudio.SystemID.InterfaceGachaOpen);

    }

    public void StopSe()
    {
        if(!isSingle)
            MainAudio.Instance().StopSystemSE();
        else
            MainAudio.Instance().StopSystemSE(MainAudio.SystemID.InterfaceGachaGround);
    }
}
