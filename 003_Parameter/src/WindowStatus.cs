/*
 * Status panel built from inspector-assigned job icon and TextMesh fields for job, level, cost,
 * HP, CP, the three attack kinds and the six elements, with one public SetViewAttackStatus method.
 */
using UnityEngine;
using MaskChipLabText = ParallelGraphicsText.LineSpaceText;

public class WindowStatus : MonoBehaviour
{
    [SerializeField]
    private AtlasSprite jobIcon;

    [SerializeField]
    private TextMesh jobName;

    [SerializeField]
    private TextMesh level;

    /// <summary>
    /// totalCost and totalCostMAX are separate TextMesh fields, so the current cost and its ceiling
    /// are shown as two texts.
    /// </summary>
    [SerializeField]
    private TextMesh totalCost;

    [SerializeField]
    private TextMesh totalCostMAX;

    [SerializeField]
    private TextMesh hp;

    [SerializeField]
    private TextMesh cp;

    [SerializeField]
    private TextMesh attack;

    [SerializeField]
    private TextMesh shot;

    [SerializeField]
    private TextMesh magic;

    [SerializeField]
    private TextMesh fire;

    [SerializeField]
    private TextMesh ice;

    [SerializeField]
    private TextMesh thunder;

    [SerializeField]
    private TextMesh wind;

    [SerializeField]
    private TextMesh shine;

    [SerializeField]
    private TextMesh dark;

    public void SetViewAttackStatus()
    {
    }
}
