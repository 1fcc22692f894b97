/*
 * Keeps a blade model GameObject and a hand node Transform. SetNode takes a Transform, and Update
 * is virtual so subclasses can override it.
 */
using UnityEngine;

public class Effect_en_1306_BladeBuilder : EffectBuilderBase
{
    private GameObject m_bladeModel;

    private Transform  m_handNode;

    public Effect_en_1306_BladeBuilder()
        : base()
    {
    }

    public void SetNode(Transform transform)
    {
    }

    public virtual void Update()
    {
    }
}
