/*
 * Forwards a system sound-effect ID to MainAudio's shared instance through PlaySystemSE.
 */
using UnityEngine;

public class ItemGringSePlayer : MonoBehaviour
{
    public ItemGringSePlayer()
    {
    }

    public void PlaySE(MainAudio.SystemID se)
    {
        MainAudio.Instance().PlaySystemSE(se);
    }
}
