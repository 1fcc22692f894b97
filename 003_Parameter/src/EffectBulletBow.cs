/*
 * Swaps the player's hand and weapon objects for bow objects during fixed windows of the
 * character's attack clips, polling clip times every frame. Awake resolves the parent's
 * EntityPlayer, its model and the model's Animation. Update then reads five clip states, advances
 * a capped timer that gates a one-time string setup, and runs five motion checks in a fixed order.
 * A bowShown flag shared by those checks within one frame keeps later resets from undoing a shown
 * bow, so the last check that matches decides which bow objects stay visible.
 */
using UnityEngine;

// 弓エフェクト用
public class EffectBulletBow : MonoBehaviour
{
    /// <summary>
    /// The left and right bow objects appear together. The put object is their alternative: the
    /// attack012 and atkex02 windows show it instead, and every other branch hides it.
    /// </summary>
    [SerializeField] private GameObject m_BulletBowL;
    [SerializeField] private GameObject m_BulletBowR;
    [SerializeField] private GameObject m_BulletBowPut;

    [SerializeField] private GameObject m_BaseNode;
    [SerializeField] private GameObject m_StringNode;
    [SerializeField] private GameObject m_BackAddNode;

    /// <summary>
    /// The motion branches that show a bow object hide these hand and weapon objects, and each
    /// reset branch enables them again.
    /// </summary>
    [SerializeField] private GameObject m_HandR;
    [SerializeField] private GameObject m_WeaponL;
    [SerializeField] private GameObject m_WeaponR;

    [SerializeField] private GameObject m_EffectNode;

    private GameObject m_Player;
    private GameObject m_CharacterModel;
    private Animation m_CharacterAnimation;

    private float m_DeltaTime;

    /// <summary>
    /// Id used to look up a StringsController. If the lookup returns null, the roots are left unset
    /// but the rest of the timed block still runs.
    /// </summary>
    int m_EffectId;
    /// <summary>
    /// Start gates the timed block. End is set when that block runs and is cleared nowhere here, so
    /// the setup happens at most once and later qualifying frames return early.
    /// </summary>
    private bool m_TorrentialArrowStart;
    private bool m_TorrentialArrowEnd;

    void Awake()
    {
        // The parent must carry EntityPlayer, or the characterModelObject read throws here. A
        // model without an Animation fails only later, when Update indexes the null reference.
        m_Player = transform.parent.gameObject;
        m_CharacterModel = m_Player.GetComponent<EntityPlayer>().characterModelObject;
        m_CharacterAnimation = m_CharacterModel.GetComponent<Animation>();
    }

    // Start is called before the first frame update
    void Start()
    {
        m_BulletBowPut.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // Each clip name must exist on the Animation. The indexer returns null for an unknown
        // name, and the .name reads below would then throw.
        AnimationState attackMotion_Left_Short_1 = m_CharacterAnimation["attack010"];
        AnimationState attackMotion_Left_Short_2 = m_CharacterAnimation["attack011"];
        AnimationState attackMotion_Left_Short_3 = m_CharacterAnimation["attack012"];
        AnimationState attackMotion_Express_1 = m_CharacterAnimation["atkex01"];
        AnimationState attackMotion_Express_2 = m_CharacterAnimation["atkex02"];
        // Set once a branch below shows the bow, so the later resets leave it for this frame.
        bool bowShown = false;

        // The timer is added to only while below 500, so one frame can overshoot: 499 + 2 = 501,
        // and the next frame sets it back to 500.
        if (m_DeltaTime >= 500.0f)
        {
            m_DeltaTime = 500.0f;
        }
        else
        {
            m_DeltaTime += GameTimer.deltaTime;
        }

        if ((m_DeltaTime >= 41.6666f && m_DeltaTime <= 666.666f) && m_TorrentialArrowStart)
        {
            if (m_TorrentialArrowEnd)
            {
                return;
            }

            StringsController stringsController = CommonEffectManager.GetStringsController(m_EffectId);

            if (stringsController != null)
            {
                stringsController.SetRoot(m_BaseNode.transform, m_StringNode.transform);
            }

            // Frame depth 5 is written only here, and each reset branch writes 1, so the 5 lasts
            // until the first frame that runs a reset.
            m_Player.GetComponent<EntityPlayer>().blendFactor = 0;
            m_Player.GetComponent<EntityPlayer>().weaponL.material.SetFloat("_FrameDepthZ", 5);
            m_Player.GetComponent<EntityPlayer>().weaponR.material.SetFloat("_FrameDepthZ", 5);
            m_BulletBowL.SetActive(true);
            m_BulletBowR.SetActive(true);
            m_BulletBowPut.SetActive(false);
            // The end flag sends later qualifying frames to the early return above. bowShown stops
            // this frame's resets from hiding the bow, though a matching motion check can still
            // change it.
            m_TorrentialArrowEnd = true;
            bowShown = true;
        }

        // The five motion checks run in order each frame. An else branch resets the bow and weapon
        // state only while no earlier branch has shown the bow this frame. A clip that is not
        // playing reads time 0, so the windows that start at 0 also need their clip enabled.
        if (attackMotion_Left_Short_1.enabled && m_CharacterAnimation[attackMotion_Left_Short_1.name].normalizedTime >= 0.0f && m_CharacterAnimation[attackMotion_Left_Short_1.name].normalizedTime < 0.2f)
        {
            // Worked case: attack010 is disabled and attack011 is at 0.1. This check fails, so its
            // reset restores the hand and weapons. The attack011 check then shows the left and
            // right bow and hides them again. The later resets are skipped, which leaves the bow
            // up with frame depth 1.
            m_BulletBowL.SetActive(true);
            m_BulletBowR.SetActive(true);
            m_BulletBowPut.SetActive(false);

            m_HandR.SetActive(false);
            m_WeaponL.SetActive(false);
            m_WeaponR.SetActive(false);
            bowShown = true;
        }
        else if (!bowShown)
        {
            // Every reset branch writes the same state: blendFactor 0, frame depth 1, bow objects
            // hidden, hand and weapons shown.
            m_Player.GetComponent<EntityPlayer>().blendFactor = 0;
            m_Player.GetComponent<EntityPlayer>().weaponL.material.SetFloat("_FrameDepthZ", 1);
            m_Player.GetComponent<EntityPlayer>().weaponR.material.SetFloat("_FrameDepthZ", 1);
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(false);
            m_HandR.SetActive(true);
            m_WeaponL.SetActive(true);
            m_WeaponR.SetActive(true);
        }

        if (attackMotion_Left_Short_2.enabled && m_CharacterAnimation[attackMotion_Left_Short_2.name].normalizedTime >= 0.0f && m_CharacterAnimation[attackMotion_Left_Short_2.name].normalizedTime < 0.18f)
        {
            m_BulletBowL.SetActive(true);
            m_BulletBowR.SetActive(true);
            m_BulletBowPut.SetActive(false);

            m_HandR.SetActive(false);
            m_WeaponL.SetActive(false);
            m_WeaponR.SetActive(false);
            bowShown = true;
        }
        else if (!bowShown)
        {
            m_Player.GetComponent<EntityPlayer>().blendFactor = 0;
            m_Player.GetComponent<EntityPlayer>().weaponL.material.SetFloat("_FrameDepthZ", 1);
            m_Player.GetComponent<EntityPlayer>().weaponR.material.SetFloat("_FrameDepthZ", 1);
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(false);
            m_HandR.SetActive(true);
            m_WeaponL.SetActive(true);
            m_WeaponR.SetActive(true);
        }

        // Like atkex02, this window shows the put object and hides the left and right bow. If
        // attack011 and attack012 both match in one frame, the put object wins because this check
        // runs later.
        if (attackMotion_Left_Short_3.enabled && m_CharacterAnimation[attackMotion_Left_Short_3.name].normalizedTime >= 0.0f && m_CharacterAnimation[attackMotion_Left_Short_3.name].normalizedTime < 0.16f)
        {
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(true);

            m_HandR.SetActive(false);
            m_WeaponL.SetActive(false);
            m_WeaponR.SetActive(false);
            bowShown = true;
        }
        else if (!bowShown)
        {
            m_Player.GetComponent<EntityPlayer>().blendFactor = 0;
            m_Player.GetComponent<EntityPlayer>().weaponL.material.SetFloat("_FrameDepthZ", 1);
            m_Player.GetComponent<EntityPlayer>().weaponR.material.SetFloat("_FrameDepthZ", 1);
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(false);
            m_HandR.SetActive(true);
            m_WeaponL.SetActive(true);
            m_WeaponR.SetActive(true);
        }

        // The express checks test no enabled flag. Their windows start at 0.15 and 0.35, above the
        // time 0 that a clip that is not playing reads.
        if (m_CharacterAnimation[attackMotion_Express_1.name].normalizedTime >= 0.15f && m_CharacterAnimation[attackMotion_Express_1.name].normalizedTime < 0.45f)
        {
            m_BulletBowL.SetActive(true);
            m_BulletBowR.SetActive(true);
            m_BulletBowPut.SetActive(false);

            m_HandR.SetActive(false);
            m_WeaponL.SetActive(false);
            m_WeaponR.SetActive(false);
            bowShown = true;
        }
        else if (!bowShown)
        {
            m_Player.GetComponent<EntityPlayer>().blendFactor = 0;
            m_Player.GetComponent<EntityPlayer>().weaponL.material.SetFloat("_FrameDepthZ", 1);
            m_Player.GetComponent<EntityPlayer>().weaponR.material.SetFloat("_FrameDepthZ", 1);
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(false);
            m_HandR.SetActive(true);
            m_WeaponL.SetActive(true);
            m_WeaponR.SetActive(true);
        }

        if (m_CharacterAnimation[attackMotion_Express_2.name].normalizedTime >= 0.35f && m_CharacterAnimation[attackMotion_Express_2.name].normalizedTime < 0.55f)
        {
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(true);

            m_HandR.SetActive(false);
            m_WeaponL.SetActive(false);
            m_WeaponR.SetActive(false);
            bowShown = true;
        }
        else if (!bowShown)
        {
            m_Player.GetComponent<EntityPlayer>().blendFactor = 0;
            m_Player.GetComponent<EntityPlayer>().weaponL.material.SetFloat("_FrameDepthZ", 1);
            m_Player.GetComponent<EntityPlayer>().weaponR.material.SetFloat("_FrameDepthZ", 1);
            m_BulletBowL.SetActive(false);
            m_BulletBowR.SetActive(false);
            m_BulletBowPut.SetActive(false);
            m_HandR.SetActive(true);
            m_WeaponL.SetActive(true);
            m_WeaponR.SetActive(true);
        }
    }
}
