/*
 * Keeps three particle effects on an enemy model in step with its animation, acting only on frames
 * where the be_absorbed clip plays. On those frames it starts the idle and bit-idle effects once
 * each, parents them to the model and gives each a ParticleScaler. It then shows each effect only
 * while idle000 or idle100 plays. The inhale effect starts when the inhale clip plays, and on the
 * first frame that clip does not play it is stopped and its id cleared. Effect ids are the only
 * state kept between frames, with 0 meaning no effect held.
 */
using UnityEngine;

// 掘りこくり用の砂エフェクト再生用
public class EffectEn0108 : MonoBehaviour
{
    private GameObject m_Enemy;
    private GameObject m_EnemyModel;
    private Animation m_EnemyAnimation;

    /// <summary>
    /// The ids default to 0, which the checks below read as no effect held, so the first qualifying
    /// frame starts each effect.
    /// </summary>
    private int m_IdelEffectId;
    private int m_InhaleEffectId;
    private int m_BitIdelEffectId;

    void Awake()
    {
        m_Enemy = transform.parent.gameObject;
        m_EnemyModel = m_Enemy.GetComponent<EntityEnemy>().characterModelObject;
        m_EnemyAnimation = m_EnemyModel.GetComponent<Animation>();
    }

    void Update()
    {
        AnimationState idleMotion = m_EnemyAnimation["idle000"];
        AnimationState bitIdleMotion = m_EnemyAnimation["idle100"];
        AnimationState inhaleMotion = m_EnemyAnimation["inhale"];
        AnimationState beAbsorbedMotion = m_EnemyAnimation["be_absorbed"];

        // Every step below runs only while be_absorbed plays. On other frames the held effects
        // keep whatever active state and playback they had.
        if (m_EnemyAnimation[beAbsorbedMotion.name].isPlaying)
        {
            // This id is assigned nowhere else in the class, so the idle effect is started once
            // and afterwards only toggled.
            if (m_IdelEffectId == 0)
            {
                m_IdelEffectId = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn0108_Idle,
                                                                          m_EnemyModel,
                                                                          m_EnemyModel.transform.position,
                                                                          m_EnemyModel.transform.rotation);

                // If the effect is not found, no ParticleScaler is added. A non-zero id is still
                // kept, so playback is not retried.
                CommonEffect tempCommonEffect = CommonEffectManager.GetCommonEffect(m_IdelEffectId);

                if (tempCommonEffect != null)
                {
					ParticleScaler applicant = tempCommonEffect.gameObject.AddComponent<ParticleScaler>();
				}
            }

            if (m_BitIdelEffectId == 0)
            {
                m_BitIdelEffectId = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn0108_BitIdle,
                                                                             m_EnemyModel,
                                                                             m_EnemyModel.transform.position,
                                                                             m_EnemyModel.transform.rotation);

                CommonEffect tempCommonEffect = CommonEffectManager.GetCommonEffect(m_BitIdelEffectId);

                if (tempCommonEffect != null)
                {
					ParticleScaler applicant = tempCommonEffect.gameObject.AddComponent<ParticleScaler>();
				}
            }

            CommonEffect beIdelCommonEffect = CommonEffectManager.GetCommonEffect(m_IdelEffectId);

            if (beIdelCommonEffect != null)
            {
                // Each effect's object is active exactly while its clip plays: idle000 for the
                // idle effect, idle100 for the bit-idle one. SetActive false hides the effect
                // without calling StopEffect.
                if (m_EnemyAnimation[idleMotion.name].isPlaying)
                {
                    beIdelCommonEffect.gameObject.SetActive(true);
                }
                else
                {
                    beIdelCommonEffect.gameObject.SetActive(false);
                }
            }

            CommonEffect beBitIdelCommonEffect = CommonEffectManager.GetCommonEffect(m_BitIdelEffectId);

            if (beBitIdelCommonEffect != null)
            {
                if (m_EnemyAnimation[bitIdleMotion.name].isPlaying)
                {
                    beBitIdelCommonEffect.gameObject.SetActive(true);
                }
                else
                {
                    beBitIdelCommonEffect.gameObject.SetActive(false);
                }
            }

            // The inhale effect follows its clip edge by edge. It starts on the first playing
            // frame with no id held, and it is stopped and its id zeroed on the first frame the
            // clip does not play, so a later inhale starts a new effect.
            if (m_InhaleEffectId == 0)
            {
                if (m_EnemyAnimation[inhaleMotion.name].isPlaying)
                {
                    m_InhaleEffectId = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn0108_Inhele,
                                                                                m_EnemyModel,
                                                                                m_EnemyModel.transform.position,
                                                                                m_EnemyModel.transform.rotation);

                    CommonEffect tempCommonEffect = CommonEffectManager.GetCommonEffect(m_InhaleEffectId);

                    if (tempCommonEffect != null)
                    {
						ParticleScaler applicant = tempCommonEffect.gameObject.AddComponent<ParticleScaler>();
					}
                }
            }
            else
            {
                if (!m_EnemyAnimation[inhaleMotion.name].isPlaying)
                {
                    CommonEffectManager.StopEffect(m_InhaleEffectId);
                    m_InhaleEffectId = 0;
                }
            }
        }
    }
}
