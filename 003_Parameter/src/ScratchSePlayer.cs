using UnityEngine;

/// <summary>
/// Routes each sound to PlayById in normal mode or PlaySeById when single.
/// </summary>
public class ScratchSePlayer : MonoBehaviour
{
    //単発も可能　シングルスクラッチのSE再生に使用

    [HideInInspector]
    public bool isSingle;

    public void PlaySE(MainAudio.SystemID seID)
    {
        if(!isSingle)
            MainAudio.Instance().PlayById(seID);
        else
            MainAudio.Instance().PlaySeById(seID);
    }

    public void Explosion(MainAudio.SystemID seID)
    {
        if(!isSingle)
            MainAudio.Instance().PlayById(seID);
        else
            MainAudio.Instance().PlaySeById(seID);


    }

    public void ContainerLanding()
    {
        if(!isSingle)
            MainAudio.Instance().PlayById(MainAudio.SystemID.get_0);
        else
            MainAudio.Instance().PlaySeById(MainAudio.SystemID.get_0);

        
    }

    public void ContainerOpen()
    {
        if(!isSingle)
            MainAudio.Instance().PlayById(MainAudio.SystemID.total_generate);
        else
            MainAudio.Instance().PlaySeById(MainAudio.SystemID.total_generate);

    }

    /// <summary>
    /// Single mode stops only the landing sound; normal mode stops all sound effects.
    /// </summary>
    public void StopSe()
    {
        if(!isSingle)
            MainAudio.Instance().StopSe();
        else
            MainAudio.Instance().StopSeById(MainAudio.SystemID.get_0);
    }
}
