/*
 * Requests the BMG_BOSS_INTRO track through SoundManager once, when Unity calls Start, and Update
 * does nothing. ObjectID names eight display parts, and ghostTarget is a Possession array that
 * starts empty.
 */
using CMotion;
using UnityEngine;


public class BossEncountControl : MonoBehaviour
{
    private enum ObjectID
    {
        b_0053_light,           // 光
        b_0053_line,            // 楕円形の線
        b_0053_ring1,           // リング１
        b_0053_ring2,           // リング２
        b_0053_txt_b1,          // BOSS
        b_0053_txt_b2,          // BOSS
        b_0053_txt_e1,          // EN
        b_0053_txt_e2,          // EN
    }

    [SerializeField]
    private Possession[] ghostTarget = new Possession[0];

    private void Start()
    {
        SoundManager.RequestBGM(cs_bgm00_32.BMG_BOSS_INTRO);
    }

    private void Update()
    {
    }
}
