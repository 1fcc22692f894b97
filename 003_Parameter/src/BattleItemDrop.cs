/*
 * A Unity component holding an array of CMotion.Possession entries and a private flag whose
 * comment marks it as command acceptance, with only the Start and Update hooks.
 */
using UnityEngine;
using Constants;

public class BattleItemDrop : MonoBehaviour
{
    /// <summary>
    /// Because it is public, Unity serializes it and shows it in the Inspector.
    /// </summary>
    public CMotion.Possession[] possession;
    private bool bPausePossession;		/* コマンド受付中か？*/

    //------------------------------------
    // 開始
    //------------------------------------
    void Start()
    {
    }

    //------------------------------------
    // 更新
    //------------------------------------
    void Update()
    {
    }
}
