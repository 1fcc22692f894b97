/*
 * Disables the player's weaponL on every frame where the atkex01 clip reads a normalized time of
 * 0.1 or more, and enables it on all other frames. Awake first resolves the parent's EntityPlayer,
 * its model and the model's Animation.
 */
using UnityEngine;

// ダブルセイバーエフェクト用
public class EffectDoubleSaber : MonoBehaviour
{
    private GameObject m_Player;
    private GameObject m_CharacterModel;
    private Animation m_CharacterAnimation;

    void Awake()
    {
        m_Player = transform.parent.gameObject;
        m_CharacterModel = m_Player.GetComponent<EntityPlayer>().characterModelObject;
        m_CharacterAnimation = m_CharacterModel.GetComponent<Animation>();
    }

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        AnimationState attackMotion_Expression = m_CharacterAnimation["atkex01"];

        // A looping clip's normalized time can exceed 1, so any reading from 0.1 upward keeps
        // weaponL off.
        if (m_CharacterAnimation[attackMotion_Expression.name].normalizedTime >= 0.1f)
        {
            m_Player.GetComponent<EntityPlayer>().weaponL.enabled = false;
        }
        else
        {
            m_Player.GetComponent<EntityPlayer>().weaponL.enabled = true;
        }
    }
}
