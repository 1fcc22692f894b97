using UnityEngine;

/// <summary>
/// The player action's entity references and the parts InitParam resets.
/// </summary>
public partial class PlayerAct
{
    private GameObject GOEntity { get; set; }
    private Transform BaseTransform { get; set; }

    /// <summary>
    /// The transform the action moves and plays its sounds at.
    /// </summary>
    private Transform Transform
    {
        get { return this.BaseTransform; }
    }

    /// <summary>
    /// True while a step (avoid) may start; just-attack resets clear it.
    /// </summary>
    public bool CanStep { get; set; }

    private void InitPhotonArtsEffect()
    {
        this.ResetPhotonArtsEffect_0();
        this.ResetPhotonArtsEffect_1();
    }

    private void InitSe()
    {
        this.reqCntOfTriggerWeaponArtsSe = 0;
    }
}
