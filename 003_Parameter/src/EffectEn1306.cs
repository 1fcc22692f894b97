/*
 * Starts and stops an enemy's effects from the normalized times of three of its clips, checked
 * every frame. Once end00 passes 0.7 it plays one Bomb effect at this object and returns before
 * every other step for as long as that holds. Otherwise it fires two world-space slash effects at
 * set points of long_atk00. It also attaches one blade effect to each hand node; the blades start
 * inside the attack or while blade_display plays, and they stop once long_atk00 passes 0.746.
 * Flags kept between frames make each effect start once per pass, not every frame.
 */
using UnityEngine;

// マシンスラッシャー用
public class EffectEn1306 : MonoBehaviour
{
    /// <summary>
    /// Both hand nodes must be assigned in the inspector before a blade starts. The right hand
    /// carries the first blade effect and the left hand the second.
    /// </summary>
    public Transform m_HandNodeR;
    public Transform m_HandNodeL;

    private GameObject m_Enemy;
    private GameObject m_EnemyModel;
    private Animation m_EnemyAnimation;

    private bool m_SlashEffect1;
    private bool m_SlashEffect2;

    /// <summary>
    /// Ids handed to StopEffect once long_atk00 passes 0.746. They keep their old values after
    /// stopping.
    /// </summary>
    private int m_BladeId1;
    private int m_BladeId2;

    private bool m_BladeEffect1;
    private bool m_BladeEffect2;

    /// <summary>
    /// Set after the bomb plays and cleared nowhere in this class, so the bomb plays at most once
    /// per component.
    /// </summary>
    private bool m_BombFlag;

    // Start is called before the first frame update
    void Awake()
    {
        m_Enemy = transform.parent.gameObject;
        m_EnemyModel = m_Enemy.GetComponent<EntityEnemy>().characterModelObject;
        m_EnemyAnimation = m_EnemyModel.GetComponent<Animation>();
    }

    // Update is called once per frame
    void Update()
    {
        AnimationState attackLongMotion = m_EnemyAnimation["long_atk00"];
        AnimationState bladeDisplayMotion = m_EnemyAnimation["blade_display"];
        AnimationState end00Motion = m_EnemyAnimation["end00"];

        // The return skips every later step, the blade stop included, on each frame where end00
        // stays above 0.7.
        if (m_EnemyAnimation[end00Motion.name].normalizedTime > 0.7f)
        {
            if (!m_BombFlag)
            {
                CommonEffectManager.PlayEffect(Definition.CommonParticle.Bomb,
                                               transform.position,
                                               transform.rotation);
                m_BombFlag = true;
            }

            return;
        }

        // Two slashes at 0.2 and 0.6 of long_atk00, 3.5 units above this object, tilted 105 and
        // -110 degrees on Z; the flags make each fire once per attack and clear before its time.
        if (m_EnemyAnimation[attackLongMotion.name].normalizedTime > 0.2f)
        {
            if (!m_SlashEffect1)
            {
                CommonEffectManager.PlayEffectWorld(Definition.CommonParticle.CommonParticleEn1306_Slash,
                                                    null,
                                                    new Vector3(transform.position.x, transform.position.y + 3.5f, transform.position.z),
                                                    Quaternion.Euler(0f, transform.rotation.eulerAngles.y, 105f));
                m_SlashEffect1 = true;
            }
        }
        else
        {
            m_SlashEffect1 = false;
        }

        if (m_EnemyAnimation[attackLongMotion.name].normalizedTime > 0.6f)
        {
            if (!m_SlashEffect2)
            {
                CommonEffectManager.PlayEffectWorld(Definition.CommonParticle.CommonParticleEn1306_Slash,
                                                    null,
                                                    new Vector3(transform.position.x, transform.position.y + 3.5f, transform.position.z),
                                                    Quaternion.Euler(0f, transform.rotation.eulerAngles.y, -110f));
                m_SlashEffect2 = true;
            }
        }
        else
        {
            m_SlashEffect2 = false;
        }

        if (!m_BladeEffect1)
        {
            // Worked case: at long_atk00 0.3 the right blade has started (past 0.18) but the left
            // has not (it needs past 0.56). The flag prevents a second spawn on the next frame.
            if ((m_EnemyAnimation[attackLongMotion.name].normalizedTime > 0.18f && m_EnemyAnimation[attackLongMotion.name].normalizedTime <= 0.746f) || m_EnemyAnimation[bladeDisplayMotion.name].isPlaying)
            {
                m_BladeId1 = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn1306_Blade,
                                                                      m_HandNodeR.gameObject,
                                                                      m_HandNodeR.position,
                                                                      m_HandNodeR.rotation);
                m_BladeEffect1 = true;
            }
        }

        if (!m_BladeEffect2)
        {
            // While blade_display plays, either blade can start at any point, whatever the attack
            // clip's time.
            if ((m_EnemyAnimation[attackLongMotion.name].normalizedTime > 0.56f && m_EnemyAnimation[attackLongMotion.name].normalizedTime <= 0.746f) || m_EnemyAnimation[bladeDisplayMotion.name].isPlaying)
            {
                m_BladeId2 = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn1306_Blade,
                                                                      m_HandNodeL.gameObject,
                                                                      m_HandNodeL.position,
                                                                      m_HandNodeL.rotation);
                m_BladeEffect2 = true;
            }
        }

        // On every frame past 0.746 both blades stop and their flags clear, so the next pass
        // through 0.18 and 0.56 starts new effects.
        if (m_EnemyAnimation[attackLongMotion.name].normalizedTime > 0.746f)
        {
            CommonEffectManager.StopEffect(m_BladeId1);
            CommonEffectManager.StopEffect(m_BladeId2);

            m_BladeEffect1 = false;
            m_BladeEffect2 = false;
        }
    }
}
