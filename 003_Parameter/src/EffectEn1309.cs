/*
 * Starts and stops an enemy's beam, landing and run-up effects from the normalized times of its
 * clips, polled every frame. Flags and effect ids kept between frames make each effect start once
 * per occurrence. The retraction clip re-arms the beam blast, and the run-up effect stops on any
 * frame outside its narrow window. The landing effect is stopped whenever a timer capped at 50
 * reaches 41.6666. That timer returns to 0 only on frames where the beam flag is set, so
 * landing-effect stops follow beam activity.
 */
using UnityEngine;

// ガザルガン用
public class EffectEn1309 : MonoBehaviour
{
    /// <summary>
    /// Spine transform set in the inspector. The beam blast plays at its world position and
    /// rotation.
    /// </summary>
    public Transform m_SpineNode;

    private GameObject m_EnemyModel;
    private Animation m_EnemyAnimation;

    /// <summary>
    /// Running sum of GameTimer.deltaTime, held at 50 once reached. It resets to 0 only on frames
    /// where it has reached 41.6666 while the beam flag is set.
    /// </summary>
    private float m_DeltaTime;

    private bool m_BeamShot;
    private bool m_RunUp;
    private int m_LandInId;
    private float m_LandInX;

    private int m_RunUpId;

    // Start is called before the first frame update
    void Awake()
    {
        GameObject tempEnemy = transform.parent.gameObject;
        m_EnemyModel = tempEnemy.GetComponent<EntityEnemy>().characterModelObject;
        m_EnemyAnimation = m_EnemyModel.GetComponent<Animation>();
    }

    // Update is called once per frame
    void Update()
    {
        AnimationState idleMotion = m_EnemyAnimation["idle000"];
        AnimationState beamShotMotion = m_EnemyAnimation["beam_shot"];
        AnimationState beamShotMotion2 = m_EnemyAnimation["beam_shot_2"];
        AnimationState retractionMotion = m_EnemyAnimation["retraction"];
        AnimationState landIn00Motion = m_EnemyAnimation["land_in00"];
        AnimationState stepUpMotionL = m_EnemyAnimation["step_up_L"];
        AnimationState stepUpMotionR = m_EnemyAnimation["step_up_R"];

        if (m_DeltaTime >= 50.0f)
        {
            m_DeltaTime = 50.0f;
        }
        else
        {
            m_DeltaTime += GameTimer.deltaTime;
        }

        // A retraction time strictly between 0 and 1 clears the beam flag, which re-arms the
        // blast.
        if (m_EnemyAnimation[retractionMotion.name].normalizedTime < 1.0f && m_EnemyAnimation[retractionMotion.name].normalizedTime > 0.0f)
        {
            m_BeamShot = false;
        }

        if (m_EnemyAnimation[beamShotMotion.name].normalizedTime >= 0.33f || m_EnemyAnimation[beamShotMotion2.name].normalizedTime >= 0.33f)
        {
            // The blast also needs retraction to read exactly 0. Worked case: beam_shot passes
            // 0.33, so the blast plays and the flag is set. Retraction later reaches 0.5 and
            // clears the flag. The next beam past 0.33, with retraction back at 0, plays another
            // blast.
            if (m_EnemyAnimation[retractionMotion.name].normalizedTime == 0.00f)
            {
                if (!m_BeamShot)
                {
                    m_BeamShot = true;

                    CommonEffectManager.PlayEffectWorld(Definition.CommonParticle.CommonParticleEn1309_BeamBlast01,
                                                        null,
                                                        m_SpineNode.position,
                                                        m_SpineNode.rotation);
                }
            }
        }

        // This stop runs before the land-in start below, so a frame that meets both conditions
        // stops the held effect and then starts a new one.
        if (m_DeltaTime >= 41.6666f)
        {
            if (m_LandInId != 0)
            {
                CommonEffectManager.StopEffect(m_LandInId);
                m_LandInId = 0;
            }

            m_LandInX = 0.0f;
        }

        if (m_EnemyAnimation[landIn00Motion.name].normalizedTime >= 0.69f)
        {
            if (m_LandInId == 0)
            {
                m_LandInId = CommonEffectManager.PlayEffectLocal(Definition.CommonParticle.CommonParticleEn1309_LandIn00,
                                                                 m_EnemyModel,
                                                                 m_EnemyModel.transform.position,
                                                                 m_EnemyModel.transform.rotation);

                CommonEffect tempCommonEffect = CommonEffectManager.GetCommonEffect(m_LandInId);

                if (tempCommonEffect != null)
                {
					ParticleSpeeder applicant = tempCommonEffect.gameObject.AddComponent<ParticleSpeeder>();
				}
            }
        }

        if (m_EnemyAnimation[landIn00Motion.name].normalizedTime >= 0.73f)
        {
            if (m_LandInId == 0)
            {
                m_LandInX += 2f;
            }
        }
        else
        {
            m_LandInX = 0.0f;
        }

        if (m_EnemyAnimation[idleMotion.name].normalizedTime >= 0.25f && m_EnemyAnimation[idleMotion.name].normalizedTime <= 0.55f &&
            !m_EnemyAnimation[beamShotMotion.name].isPlaying && !m_EnemyAnimation[beamShotMotion2.name].isPlaying && !m_EnemyAnimation[landIn00Motion.name].isPlaying)
        {
            m_LandInX = 1.0f;
        }

        // This runs after the land-in checks, so on the frame that resets the timer any land-in
        // effect has already been stopped.
        if (m_DeltaTime >= 41.6666f)
        {
            if (m_BeamShot)
            {
                m_DeltaTime = 0.0f;
            }
        }

        // The run-up effect starts once, on the first frame where either step clip sits between
        // 0.245 and 0.25; the left clip is checked first. Any frame outside both windows stops the
        // effect and clears the flag.
        if (m_EnemyAnimation[stepUpMotionL.name].normalizedTime >= 0.245f && m_EnemyAnimation[stepUpMotionL.name].normalizedTime <= 0.25f)
        {
            if (!m_RunUp)
            {
                m_RunUpId = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn1309_RunUp, m_EnemyModel, m_EnemyModel.transform.position, m_EnemyModel.transform.rotation);

                m_RunUp = true;
            }
        }
        else if (m_EnemyAnimation[stepUpMotionR.name].normalizedTime >= 0.245f && m_EnemyAnimation[stepUpMotionR.name].normalizedTime <= 0.25f)
        {
            if (!m_RunUp)
            {
                m_RunUpId = CommonEffectManager.PlayEffectLocalChild(Definition.CommonParticle.CommonParticleEn1309_RunUp, m_EnemyModel, m_EnemyModel.transform.position, m_EnemyModel.transform.rotation);

                m_RunUp = true;
            }
        }
        else
        {
            CommonEffectManager.StopEffect(m_RunUpId);
            m_RunUp = false;
        }
    }
}
