using UnityEngine;

/// <summary>
/// Base of the per-weapon information components (*Info). The player's action code calls the
/// public members; each weapon overrides the ones it needs. The base does nothing of its own.
/// </summary>
public class WeaponInfo : MonoBehaviour
{
    /// <summary>
    /// The hand a weapon piece sits in.
    /// </summary>
    public enum Hand
    {
        Right = 0,
        Left,
    }

    /// <summary>
    /// How the weapon was last used (drawn, tidied away).
    /// </summary>
    public enum UsageState
    {
        None = 0,
        Draw,
        Tidy,
    }

    /// <summary>
    /// Motion SE holder: the cue name is set in eventPath and keyOn plays it.
    /// </summary>
    public class MotionSeObject
    {
        public string eventPath;

        public void keyOn()
        {
            if (!string.IsNullOrEmpty(this.eventPath))
            {
                Debug.Log("SE:" + this.eventPath);
            }
        }
    }

    protected MotionSeObject m_pMotSeObj = new MotionSeObject();
    protected Transform m_LocatorL;
    protected Transform m_LocatorR;

    /// <summary>
    /// Scale of the top weapon piece when it was set up; thrown pieces fly at this scale.
    /// </summary>
    public float topWeaponInitialScale = 1.0f;

    protected virtual void OnInitialize() { }
    protected virtual void OnFinalize() { }
    protected virtual void OnSetUpTransform() { }
    protected virtual void UpdateTransform(Vector3 posR, Quaternion rotR, Vector3 posL, Quaternion rotL) { }
    protected virtual void UpdateTransform(Vector3 posR, Quaternion rotR) { }
    protected virtual void KillWeaponEffect() { }

    public virtual void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes) { }
    public virtual void UpdateTransformTidy(PlayerAct.SkeletonNode _Nodes) { }
    public virtual void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe) { }
    public virtual void NoteOnWeaponSE(PlayerAct.TriggerWeaponSeID playSe) { }
    public virtual void KillOneShot() { }
    public virtual void SetAttackRange() { }

    public virtual void EnableRender(bool bEnable)
    {
        foreach (Renderer r in this.GetComponentsInChildren<Renderer>())
        {
            r.enabled = bEnable;
        }
    }

    public virtual void OnChangeNextAction() { }
    public virtual void ClearHold() { }
    public virtual void EnableWeaponBattleEffectResource() { }
    public virtual void LoadWeaponEffect() { }
    public virtual void EnableWeaponEffect(bool bEnable) { }
}
