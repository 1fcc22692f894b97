/*
 * Holds the scene references and runtime state for the route-selection grid. These are the parent
 * objects, and the prefabs for grid lines, the arrow, the blink frame and effect texts. They also
 * include the route-window sprites, burst captions and boss indicators, two layer masks and a move
 * speed.
 */
using System.Collections.Generic;
using UnityEngine;

public class GridControl : MonoBehaviour
{
    public enum BurstCaptionID
    {
        PSE,
        Cross,
    }

    public enum PSEID
    {
        Attack,
        Defense,
        CP,
        Friend,
        /// <summary>
        /// Four kinds before Max, in the same order as PSEInformationUI.LevelID: Attack, Defense,
        /// CP, Friend.
        /// </summary>
        Max,
    }

    public enum WindwoRouteFrameKind
    {
        Normal,
        Boss,
        /// <summary>
        /// Two frames, matching FieldRaidUI.LogWindowFrameKind.
        /// </summary>
        Max,
    }

    [SerializeField]
    private GameObject uiTop = null;

    [SerializeField]
    private GameObject gridTop = null;

    [SerializeField]
    private GameObject moveAreaTop = null;

    [SerializeField]
    private GameObject incidentBossLineTextPrefab = null;

    [SerializeField]
    private GameObject pseNewEffectTextPrefab = null;

    [SerializeField]
    private GameObject pseGetEffectPrefab = null;

    [SerializeField]
    private GameObject gridLinePrefab = null;

    [SerializeField]
    private GameObject gridArrowPrefab = null;

    [SerializeField]
    private GameObject gridBlinkFramePrefab = null;

    [SerializeField]
    private StretchAtlasSprite windowRouteFrame = null;

    [SerializeField]
    private AtlasSprite windowRoutePattern = null;

    [SerializeField]
    private AtlasSprite windowRouteBarStatus = null;

    [SerializeField]
    private Numeric bossDistance = null;

    [SerializeField]
    private AtlasSprite[] pseNumSprite = null;

    [SerializeField]
    private AtlasSprite[] BuffIconSprite = null;

    [SerializeField]
    private GameObject pseBurstCaption = null;

    [SerializeField]
    private GameObject crossBurstCaption = null;

    [SerializeField]
    private GameObject bossGuidance = null;

    [SerializeField]
    private GameObject bossWarning = null;

    [SerializeField]
    private LayerMask EnableLayer;

    [SerializeField]
    private LayerMask DisableLayer;

    [SerializeField]
    private float MoveSpeed;

    private List<GridLine> gridLineList;
    private GridArrow gridArrow;
    private GridBlinkFrame gridBlinkFrame;
    private bool bMove;
    private bool bGridBlink;
    /// <summary>
    /// A GridLine.ChipID, whose None value is -1.
    /// </summary>
    private GridLine.ChipID selectChipID;
    private GameObject incidentBossLineText;
    private GameObject pseNewEffectText;

    public bool IsIncidentDropPlaying;

    private int remainingGridNum;

    private static readonly string[] PseNumAtlasID;
}
