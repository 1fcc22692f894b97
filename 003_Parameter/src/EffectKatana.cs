/*
 * Moves a katana object between the player's right weapon node and a grip node according to the
 * normalized times of eight clips, switching a band tracer's emission on or off with each move.
 * Start instantiates that tracer from a template. Update polls the clips every frame: it schedules
 * a delayed KatanaAttach early in each of the three short attacks, and calls KatanaDetach later in
 * them and during the noutou, finish and special_finish windows. Only KatanaAttach and
 * KatanaDetach reparent the katana or set isEmitter, so placement and emission always change
 * together.
 */
using UnityEngine;

// 刀エフェクト用
public class EffectKatana : MonoBehaviour
{
    [SerializeField] private GameObject m_KatanaModel;
    [SerializeField] private GameObject m_WeaponR_Node;
    [SerializeField] private GameObject m_WeaponL_Node;
    [SerializeField] private GameObject m_GripNode;
    [SerializeField] private GameObject m_NoutouNode;

    /// <summary>
    /// Start creates the copy under the template's own parent, so the template must have a parent
    /// or Start throws.
    /// </summary>
    [SerializeField] private GameObject m_EffectBandTracerTemplate;

    private GameObject m_CharacterModel;
    private Animation m_CharacterAnimation;

    private bool m_NoutouAtk_1;
    private bool m_NoutouAtk_2;
    private bool m_NoutouAtk_3;

    private EffectBandTracer m_EffectBandTracer;

    void Awake()
    {
        m_CharacterModel = transform.parent.GetComponent<EntityPlayer>().characterModelObject;
        m_CharacterAnimation = m_CharacterModel.GetComponent<Animation>();
    }

    // Start is called before the first frame update
    void Start()
    {
        m_NoutouAtk_1 = false;
        m_NoutouAtk_2 = false;
        m_NoutouAtk_3 = false;

        if (m_EffectBandTracer == null)
        {
            // Instantiate places the copy at the world origin with identity rotation under that
            // parent. The copy is activated explicitly because it keeps the template's active
            // state.
            GameObject bandTracerObject = Instantiate(m_EffectBandTracerTemplate,
                                                      Vector3.zero,
                                                      Quaternion.Euler(0, 0, 0),
                                                      m_EffectBandTracerTemplate.transform.parent.transform) as GameObject;
            bandTracerObject.SetActive(true);
            m_EffectBandTracer = bandTracerObject.GetComponent<EffectBandTracer>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        AnimationState attackMotion_Left_Short_1 = m_CharacterAnimation["attack010"];

        AnimationState attackMotion_Left_Short_2 = m_CharacterAnimation["attack011"];

        AnimationState attackMotion_Left_Short_3 = m_CharacterAnimation["attack012"];

        AnimationState noutouAtk = m_CharacterAnimation["special_noutou_atk"];
        AnimationState noutouAtk_2 = m_CharacterAnimation["special_noutou_atk_2"];
        AnimationState noutouAtk_3 = m_CharacterAnimation["special_noutou_atk_3"];

        AnimationState finish = m_CharacterAnimation["finish"];
        AnimationState special_finish = m_CharacterAnimation["special_finish"];

        // 左近距離攻撃1
        if (m_CharacterAnimation[attackMotion_Left_Short_1.name].normalizedTime >= 0.05f && m_CharacterAnimation[attackMotion_Left_Short_1.name].normalizedTime < 0.35f)
        {
            // Reads the same time as the window test. From 0.05 to 0.15 it schedules an attach;
            // above 0.15 and below 0.35 it detaches at once. The window starts above 0, so it
            // needs no enabled check.
            if (attackMotion_Left_Short_1.normalizedTime <= 0.15f)
            {
                // 表示
                Delay.Invoke(160, () =>
                {
                    KatanaAttach();
                });
            }
            else
            {
                KatanaDetach();
            }
        }

        // 左近距離攻撃2
        if (attackMotion_Left_Short_2.enabled && m_CharacterAnimation[attackMotion_Left_Short_2.name].normalizedTime >= 0.0f && m_CharacterAnimation[attackMotion_Left_Short_2.name].normalizedTime < 0.30f)
        {
            // attack011 and attack012 follow the same scheme, with waits of 130 and 170 and
            // switches from attach to detach at 0.2 and 0.30.
            if (attackMotion_Left_Short_2.normalizedTime <= 0.2f)
            {
                // 表示
                Delay.Invoke(130, () =>
                {
                    KatanaAttach();
                });
            }
            else
            {
                KatanaDetach();
            }
        }

        // 左近距離攻撃3
        if (attackMotion_Left_Short_3.enabled && m_CharacterAnimation[attackMotion_Left_Short_3.name].normalizedTime >= 0.0f && m_CharacterAnimation[attackMotion_Left_Short_3.name].normalizedTime < 0.42f)
        {
            if (attackMotion_Left_Short_3.normalizedTime <= 0.30f)
            {
                // 表示
                Delay.Invoke(170, () =>
                {
                    KatanaAttach();
                });
            }
            else
            {
                KatanaDetach();
            }
        }

        // 納刀攻撃
        if (noutouAtk.enabled && m_CharacterAnimation[noutouAtk.name].normalizedTime >= 0.0f && m_CharacterAnimation[noutouAtk.name].normalizedTime < 0.4f)
        {
            // These windows only detach, and they run after the three attack checks. An attach
            // scheduled earlier can still run afterwards and move the katana back.
            KatanaDetach();
        }

        if (noutouAtk_2.enabled && m_CharacterAnimation[noutouAtk_2.name].normalizedTime >= 0.0f && m_CharacterAnimation[noutouAtk_2.name].normalizedTime < 0.4f)
        {
            KatanaDetach();
        }

        if (noutouAtk_3.enabled && m_CharacterAnimation[noutouAtk_3.name].normalizedTime >= 0.0f && m_CharacterAnimation[noutouAtk_3.name].normalizedTime < 0.4f)
        {
            KatanaDetach();
        }

        if (finish.enabled && m_CharacterAnimation[finish.name].normalizedTime >= 0.0f && m_CharacterAnimation[finish.name].normalizedTime < 1.00f)
        {
            KatanaDetach();
        }

        if (special_finish.enabled && m_CharacterAnimation[special_finish.name].normalizedTime >= 0.0f && m_CharacterAnimation[special_finish.name].normalizedTime < 1.00f)
        {
            KatanaDetach();
        }
    }

    private void KatanaAttach()
    {
        // SetParent keeps the world pose by default, so the local position and rotation are zeroed
        // next to snap the katana onto the node.
        m_KatanaModel.transform.SetParent(m_WeaponR_Node.transform);

        m_KatanaModel.transform.localPosition = Vector3.zero;
        m_KatanaModel.transform.localRotation = Quaternion.identity;
        m_EffectBandTracer.isEmitter = true;
    }

    private void KatanaDetach()
    {
        // A fixed offset and rotation relative to the grip node, reapplied on every detach.
        m_KatanaModel.transform.SetParent(m_GripNode.transform);

        m_KatanaModel.transform.localPosition = new Vector3(0f, -2f, -1.6f);
        m_KatanaModel.transform.localRotation = Quaternion.Euler(0f, -180f, -10f);

        m_EffectBandTracer.isEmitter = false;
    }
}
