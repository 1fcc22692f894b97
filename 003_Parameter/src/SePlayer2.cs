/*
 * PlaySE passes a system sound straight to MainAudio. SetFlg records the compose or level-up flag,
 * and Abilities has no case, so it sets nothing.
 */
using UnityEngine;

public class SePlayer2 : MonoBehaviour
{
    public enum PlayFlg
    { 
        Compose,
        LevelUp,
    	Abilities,
    }

    private bool compose;
    private bool levelUp;

    public void PlaySE( MainAudio.SystemID se )
    {
        MainAudio.Instance().PlaySystemSE( se );
    }

    public void SetFlg( PlayFlg flg )
    {
        switch( flg )
        { 
            case PlayFlg.Compose:   compose   = true; break;
            case PlayFlg.LevelUp:   levelUp   = true; break;
        }
    }
}
