using UnityEngine;

/// <summary>
/// Base of the weapon animation components (WiredLanceAnimInfo). Holds, per main pose state, the
/// idle pose IDs the player's differential layers take while this weapon is held, and plays the
/// weapon's own clips.
/// </summary>
public class WeaponAnimInfo : MonoBehaviour
{
    public enum eMainPoseState
    {
        eFigth = 0,
        eNormal,
    }

    /// <summary>
    /// Idle pose IDs: layer 0 (base and female variant) and the per-weapon layers 1 and 2.
    /// </summary>
    [System.Serializable]
    public class OverrideParam
    {
        public int m_aIdlePoseID;
        public int m_aIdlePoseIDFemale;
        public int m_aIdlePoseID_W1;
        public int m_aIdlePoseID_W2;
    }

    /// <summary>
    /// Indexed by eMainPoseState; set on the weapon prefab.
    /// </summary>
    public OverrideParam[] m_OverrideParams = new OverrideParam[] { new OverrideParam(), new OverrideParam() };

    private OverrideParam m_CurrentParam;

    public OverrideParam GetOverrideParam(eMainPoseState state)
    {
        int index = (int)state;
        if (this.m_OverrideParams == null || index >= this.m_OverrideParams.Length || this.m_OverrideParams[index] == null)
        {
            return new OverrideParam();
        }
        return this.m_OverrideParams[index];
    }

    public void SetParam(OverrideParam param)
    {
        this.m_CurrentParam = param;
    }

    /// <summary>
    /// Plays the named clip of this weapon's Animation.
    /// </summary>
    public virtual void PlayAnim(string animName, WrapMode wrapMode)
    {
        Animation anim = this.GetComponent<Animation>();
        if (anim == null || anim[animName] == null)
        {
            return;
        }
        anim[animName].wrapMode = wrapMode;
        anim.Play(animName);
    }
}
