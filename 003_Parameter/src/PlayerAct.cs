/*
 * Drives a player character's action layer on top of an EntityPlayer component. Initialize stores
 * the player GameObject, resolves its EntityPlayer through the Entity setter, then
 * InitBaseTransform copies the entity's transform, weapon data and child CharacterController
 * before InitParam resets the trigger effect and sound request buffers. ChangeState picks a fight
 * or normal override pose from the weapon animation info, writes its idle pose IDs into animation
 * differential slots 0 to 2, sets the entity's move parameters and clears just-attack timing.
 * Enable returns the state to Normally, resets part gimmick controllers and chooses root-motion
 * flags. Static helpers turn a base transform plus offsets into a world position and rotation.
 */
using UnityEngine;
using Node = PlayerAct.SkeletonNode;

public partial class PlayerAct
{
    /// <summary>
    /// Capacity of the trigger effect request buffer; InitParam allocates and refills
    /// reqTriggerEffect with the literal 8, so that size and this constant have to stay equal.
    /// </summary>
    private const int MAX_REQUEST_TRIGGER_EFFECT = 8;
    /// <summary>
    /// Capacity of the weapon sound request buffer; InitParam uses the literal 8 for
    /// reqTriggerWeaponArtsSe in the same way.
    /// </summary>
    private const int MAX_REQUEST_TRIGGER_WEAPON_SE = 8;
    /// <summary>
    /// These tuning values use frame counts for the timing constants and world units or degrees for
    /// the offsets, as their names give; the float frame fields below are counted in the same
    /// units.
    /// </summary>
    private const float JUSTATTACK_READY_FRAME = 6f;
    private const float MIRAGE_ESCAPE_FRAME_IN = 30f;
    private const float MIRAGE_ESCAPE_FRAME_OUT = 30f;
    private const float KNUCKLE_PA3_OFFSET_HEIGHT = 0.5f;
    private const float KNUCKLE_PA3_ROTATION_Z = 15f;
    private const float GUNSLASH_PA6_BOMBTIME = 0.4f;
    private const float PARTIZAN_PA5_KICKUP_OFFSET = 0.5f;

    /// <summary>
    /// Set only through the Entity setter. ChangeState and Enable dereference it directly, so
    /// Initialize must have been given an object carrying EntityPlayer before either is called.
    /// </summary>
    private EntityPlayer entityPlayer;
    private string[] BASE_SE_NAME_ARRAY;
    private float Alpha;
    private float MirageEscapeAlpha;
    private bool isChangeMirageEscapeAlpha;
    private bool isVisibleMirageEscapeAlpha;
    /// <summary>
    /// Copied from the entity in InitBaseTransform; ChangeState checks weaponAnimInfo for null and
    /// falls back to a default OverrideParam when it is missing.
    /// </summary>
    private WeaponInfo weaponInfo;
    private WeaponAnimInfo weaponAnimInfo;
    /// <summary>
    /// Found among the entity transform's children in InitBaseTransform; SetNPC turns it off for
    /// NPCs.
    /// </summary>
    private CharacterController characterController;
    private SndPlayer[] baseSEArray;
    private State state;
    /// <summary>
    /// justAttackFrame, justAttackEndFrame and isJustAttack form one just-attack window;
    /// ResetJustAttack clears all three together with CanStep.
    /// </summary>
    private float justAttackFrame;
    private float justAttackEndFrame;
    private bool isJustAttack;
    private bool isNPC;
    private bool isTriggerSwing;
    private bool isBandTraceR;
    private bool isBandTraceL;
    /// <summary>
    /// Fixed-size request buffer paired with reqCntOfTriggerEffect, which counts the filled
    /// entries; InitParam sets the count back to 0 without shrinking the array.
    /// </summary>
    private TriggerEffectID[] reqTriggerEffect;
    private int reqCntOfTriggerEffect;
    /// <summary>
    /// Same buffer-plus-count scheme as reqTriggerEffect, for weapon sound requests, counted by
    /// reqCntOfTriggerWeaponArtsSe.
    /// </summary>
    private TriggerWeaponSeID[] reqTriggerWeaponArtsSe;
    private int reqCntOfTriggerWeaponArtsSe;
    private int photonArtsEffectID_0;
    private int photonArtsEffectID_1;
    private float MirageEscapeFrameIn;
    private float MirageEscapeFrameOut;
    private GameObject entityObject;
    private Node nodes;

    /// <summary>
    /// Shared by all instances through CalcUnarmedLocation, which returns its default outputs while
    /// this is null.
    /// </summary>
    private static readonly PlayerAct.NoneArmedLocatorInfo carryPosition = null;

    /// <summary>
    /// Write-only: a null value leaves entityPlayer unchanged, while a GameObject without an
    /// EntityPlayer component sets it to null because GetComponent finds nothing.
    /// </summary>
    private GameObject Entity
    {
        set
        {
            if (value != null)
            {
                this.entityPlayer = value.GetComponent<EntityPlayer>();
            }
        }
    }

    /// <summary>
    /// The order matters: the Entity setter must fill entityPlayer before InitBaseTransform reads
    /// it, and InitParam runs last to reset the request buffers. If the object has no EntityPlayer,
    /// InitBaseTransform copies nothing and the other fields stay as they were.
    /// </summary>
    public void Initialize(GameObject _playerObject)
    {
        this.Entity = _playerObject;
        this.entityObject = _playerObject;
        this.InitBaseTransform();
        this.InitParam();
    }

    protected Node Nodes
    {
        set
        {
        }
    }

    /// <summary>
    /// The flag is stored even when no CharacterController has been found yet; with one present,
    /// NPCs get it disabled and players get it enabled.
    /// </summary>
    public void SetNPC(bool bNPC)
    {
        this.isNPC = bNPC;
        if (this.characterController != null)
        {
            this.characterController.enabled = !this.isNPC;
        }
    }

    public void SetCharacterController(CharacterController cc)
    {
    }

    private void ResetPhotonArtsEffect_0()
    {
    }

    private void ResetPhotonArtsEffect_1()
    {
    }

    /// <summary>
    /// Preparing only records the state. FieldMain and BattleMain both use the eFigth override pose
    /// and differ only in the SetMoveParamater argument (false in the field, true in battle);
    /// Normally uses the eNormal pose.
    /// </summary>
    public void ChangeState(State _state)
    {
        this.state = _state;
        switch (this.state)
        {
            case State.Preparing:
                break;

            case State.FieldMain:
                {
                    // The default OverrideParam is what ends up in the differential slots when no
                    // weapon animation info is present.
                    WeaponAnimInfo.OverrideParam overrideParam = new WeaponAnimInfo.OverrideParam();
                    if (this.weaponAnimInfo != null)
                    {
                        overrideParam = this.weaponAnimInfo.GetOverrideParam(WeaponAnimInfo.eMainPoseState.eFigth);
                        this.weaponAnimInfo.SetParam(overrideParam);
                    }
                    // Slot 0 uses the female idle pose only when CurPlayer.Sex is true and the
                    // female ID is greater than the shared one. Example: shared ID 3 and female ID
                    // 5 give 5 for such a player; female ID 0 or 3 gives 3, as does any player
                    // with Sex false.
                    if (overrideParam != null && this.entityPlayer.CurPlayer.Sex && overrideParam.m_aIdlePoseID < overrideParam.m_aIdlePoseIDFemale)
                    {
                        this.entityPlayer.Anime.SetDifferential(0, overrideParam.m_aIdlePoseIDFemale);
                    }
                    else
                    {
                        this.entityPlayer.Anime.SetDifferential(0, overrideParam.m_aIdlePoseID);
                    }
                    // Slots 1 and 2 take the two weapon idle poses regardless of Sex.
                    this.entityPlayer.Anime.SetDifferential(1, overrideParam.m_aIdlePoseID_W1);
                    this.entityPlayer.Anime.SetDifferential(2, overrideParam.m_aIdlePoseID_W2);
                    this.entityPlayer.SetMoveParamater(false);
                    // Clearing just-attack timing on every state change keeps an open window from
                    // carrying into the new state.
                    this.ResetJustAttack();
                    break;
                }
            case State.BattleMain:
                {
                    WeaponAnimInfo.OverrideParam overrideParam2 = new WeaponAnimInfo.OverrideParam();
                    if (this.weaponAnimInfo != null)
                    {
                        overrideParam2 = this.weaponAnimInfo.GetOverrideParam(WeaponAnimInfo.eMainPoseState.eFigth);
                        this.weaponAnimInfo.SetParam(overrideParam2);
                    }
                    if (overrideParam2 != null && this.entityPlayer.CurPlayer.Sex && overrideParam2.m_aIdlePoseID < overrideParam2.m_aIdlePoseIDFemale)
                    {
                        this.entityPlayer.Anime.SetDifferential(0, overrideParam2.m_aIdlePoseIDFemale);
                    }
                    else
                    {
                        this.entityPlayer.Anime.SetDifferential(0, overrideParam2.m_aIdlePoseID);
                    }
                    this.entityPlayer.Anime.SetDifferential(1, overrideParam2.m_aIdlePoseID_W1);
                    this.entityPlayer.Anime.SetDifferential(2, overrideParam2.m_aIdlePoseID_W2);
                    this.entityPlayer.SetMoveParamater(true);
                    this.ResetJustAttack();
                    break;
                }
            case State.Normally:
                {
                    WeaponAnimInfo.OverrideParam overrideParam3 = new WeaponAnimInfo.OverrideParam();
                    if (this.weaponAnimInfo != null)
                    {
                        overrideParam3 = this.weaponAnimInfo.GetOverrideParam(WeaponAnimInfo.eMainPoseState.eNormal);
                        this.weaponAnimInfo.SetParam(overrideParam3);
                    }
                    if (overrideParam3 != null && this.entityPlayer.CurPlayer.Sex && overrideParam3.m_aIdlePoseID < overrideParam3.m_aIdlePoseIDFemale)
                    {
                        this.entityPlayer.Anime.SetDifferential(0, overrideParam3.m_aIdlePoseIDFemale);
                    }
                    else
                    {
                        this.entityPlayer.Anime.SetDifferential(0, overrideParam3.m_aIdlePoseID);
                    }
                    this.entityPlayer.Anime.SetDifferential(1, overrideParam3.m_aIdlePoseID_W1);
                    this.entityPlayer.Anime.SetDifferential(2, overrideParam3.m_aIdlePoseID_W2);
                    this.entityPlayer.SetMoveParamater(false);
                    this.ResetJustAttack();
                    break;
                }
        }
    }

    public void InitPosition()
    {
    }

    /// <summary>
    /// Assigns Normally directly instead of calling ChangeState, so no override pose is written to
    /// the differential slots here. Null entries in the gimmick controller list are skipped.
    /// </summary>
    public void Enable(bool bEnable)
    {
        this.state = State.Normally;
        foreach (PartsGimmickController gc in this.entityPlayer.GetGimmickControllerList())
        {
            if (gc != null)
            {
                gc.ResetState();
            }
        }

        // Entities that use local motion take both the XZ and Y root-motion flags combined; all
        // others take root motion from the animation.
        if (this.entityPlayer.IsUseLocalMotion)
        {
            this.entityPlayer.Anime.rootMotionFlags = UsedRootMotionFlags.OnlyXZ | UsedRootMotionFlags.OnlyY;
        }
        else
        {
            this.entityPlayer.Anime.rootMotionFlags = UsedRootMotionFlags.FromAnimation;
        }
    }

    public void Enable(bool bEnable, Vector3 position, Quaternion rotation)
    {
        // InitPosition runs before the state and root-motion setup in the single-argument Enable.
        this.InitPosition();
        this.Enable(bEnable);
    }

    public void ResetPartialRenderColor()
    {
    }

    public void SetPartialRenderColor(float r, float g, float b)
    {
    }

    public void RemoveWeaponAndPhotonArtsEffect()
    {
    }

    public void Update()
    {
    }

    public void UpdateAttach()
    {
    }

    public void LateUpdate()
    {
    }

    private void Prepare()
    {
    }

    /// <summary>
    /// Unity's implicit bool check is false for a null or destroyed component, so nothing is copied
    /// before Entity has found an EntityPlayer.
    /// </summary>
    public void InitBaseTransform()
    {
        if (this.entityPlayer)
        {
            this.GOEntity = this.entityPlayer.GameObject;
            this.BaseTransform = this.entityPlayer.Transform;
            this.weaponInfo = this.entityPlayer.WeaponInfo;
            this.weaponAnimInfo = this.entityPlayer.WeaponAnimInfo;
            // GetComponentInChildren also checks the entity's own transform before its children
            // and returns the first match.
            this.characterController = this.entityPlayer.Transform.GetComponentInChildren<CharacterController>();
        }
    }

    public void EnableShadow(bool Value)
    {
    }

    public void EnableWeaponEffect(bool bEnable)
    {
    }

    public void InitWeapon()
    {
    }

    /// <summary>
    /// First call allocates both buffers, whose elements start at each enum's zero member; later
    /// calls refill the existing arrays with those same members (FootSmoke and Attack_1). Either
    /// path leaves all 8 slots at the zero value and both counts at 0.
    /// </summary>
    private void InitParam()
    {
        this.RemoveWeaponAndPhotonArtsEffect();
        this.InitPhotonArtsEffect();
        this.InitSe();
        if (this.reqTriggerEffect == null)
        {
            this.reqTriggerEffect = new TriggerEffectID[8];
        }
        else
        {
            int i = 0;
            while (i < 8)
            {
                this.reqTriggerEffect[i] = TriggerEffectID.FootSmoke;
                i++;
            }
        }
        this.reqCntOfTriggerEffect = 0;
        this.isTriggerSwing = false;
        if (this.reqTriggerWeaponArtsSe == null)
        {
            this.reqTriggerWeaponArtsSe = new TriggerWeaponSeID[8];
        }
        else
        {
            int j = 0;
            while (j < 8)
            {
                this.reqTriggerWeaponArtsSe[j] = TriggerWeaponSeID.Attack_1;
                j++;
            }
        }
        this.reqCntOfTriggerWeaponArtsSe = 0;
    }

    public void ClearEffectBandTrace()
    {
    }

    public void ClearLoopEffect()
    {
    }

    /// <summary>
    /// Stores the alpha and raises isChangeMirageEscapeAlpha, which marks that a new value is
    /// pending.
    /// </summary>
    public void SetMirageEscapeAlpha(float a)
    {
        this.MirageEscapeAlpha = a;
        this.isChangeMirageEscapeAlpha = true;
    }

    public void ResetRenderColor()
    {
    }

    public void ResetJustAttack()
    {
        this.isJustAttack = false;
        this.justAttackFrame = 0f;
        this.justAttackEndFrame = 0f;
        this.CanStep = false;
    }

    public void NoteOnBaseSE(BaseSE seID)
    {
    }

    public void NoteOnSEPlayFromScratch(BaseSE seID)
    {
    }

    public void NoteOnPACharge(bool bPlay)
    {
        // The sound name from this table is turned from its shared "cmn_se" form into the "se"
        // form before it is played at this transform. A stop request (false) plays nothing.
        if (!bPlay)
        {
            return;
        }
        SND.Play(SeInformation.s_data[76].Replace("cmn_se", "se"), this.Transform, false);
    }

    /// <summary>
    /// Uses the same "cmn_se" to "se" name conversion as NoteOnPACharge, but always plays, with no
    /// stop case.
    /// </summary>
    public void NoteOnPAChargeCmp()
    {
        SND.Play(SeInformation.s_data[85].Replace("cmn_se", "se"), this.Transform, false);
    }

    public void NoteOnFootSE()
    {
    }

    public void NoteOnDeadSE()
    {
    }

    public void NoteOnDownSE()
    {
    }

    public void NoteOnAvoidStepSE()
    {
        SND.Play(SeInformation.s_data[23].Replace("cmn_se", "se"), this.Transform, false);
    }

    public void NoteOnLandingSE()
    {
    }

    public void Notify(PlayerAnimEventNotifier.eID evID, AnimationEvent animEv)
    {
    }

    private void LateUpdate_AlphaChannel()
    {
    }

    /// <summary>
    /// Outputs are preset to Vector3.zero and Quaternion.identity, which is what callers receive
    /// whenever carryPosition is null.
    /// </summary>
    public static void CalcUnarmedLocation(out Vector3 outPos, out Quaternion outRot, Transform baseTr, eNoneArmedLocID locID)
    {
        outPos = Vector3.zero;
        outRot = Quaternion.identity;
        if (PlayerAct.carryPosition == null)
        {
            return;
        }
        PlayerAct.NoneArmedLocator noneArmedLocator = null;
        // Each ID selects the NoneArmedLocatorInfo field with the matching name; eInvalid matches
        // no case and leaves the locator null.
        switch (locID)
        {
            case eNoneArmedLocID.eDS:
                noneArmedLocator = PlayerAct.carryPosition.m_DS;
                break;

            case eNoneArmedLocID.eDS_L:
                noneArmedLocator = PlayerAct.carryPosition.m_DS_L;
                break;

            case eNoneArmedLocID.eAR:
                noneArmedLocator = PlayerAct.carryPosition.m_AR;
                break;

            case eNoneArmedLocID.eGS:
                noneArmedLocator = PlayerAct.carryPosition.m_GS;
                break;

            case eNoneArmedLocID.eLC:
                noneArmedLocator = PlayerAct.carryPosition.m_LC;
                break;

            case eNoneArmedLocID.eNK:
                noneArmedLocator = PlayerAct.carryPosition.m_NK;
                break;

            case eNoneArmedLocID.eNK_L:
                noneArmedLocator = PlayerAct.carryPosition.m_NK_L;
                break;

            case eNoneArmedLocID.ePR:
                noneArmedLocator = PlayerAct.carryPosition.m_PR;
                break;

            case eNoneArmedLocID.eRD:
                noneArmedLocator = PlayerAct.carryPosition.m_RD;
                break;

            case eNoneArmedLocID.eSD:
                noneArmedLocator = PlayerAct.carryPosition.m_SD;
                break;

            case eNoneArmedLocID.eTD:
                noneArmedLocator = PlayerAct.carryPosition.m_TD;
                break;

            case eNoneArmedLocID.eTD_L:
                noneArmedLocator = PlayerAct.carryPosition.m_TD_L;
                break;

            case eNoneArmedLocID.eTL:
                noneArmedLocator = PlayerAct.carryPosition.m_TL;
                break;

            case eNoneArmedLocID.eTM:
                noneArmedLocator = PlayerAct.carryPosition.m_TM;
                break;

            case eNoneArmedLocID.eTM_L:
                noneArmedLocator = PlayerAct.carryPosition.m_TM_L;
                break;

            case eNoneArmedLocID.eWD:
                noneArmedLocator = PlayerAct.carryPosition.m_WD;
                break;

            case eNoneArmedLocID.eWL:
                noneArmedLocator = PlayerAct.carryPosition.m_WL;
                break;

            case eNoneArmedLocID.eWL_L:
                noneArmedLocator = PlayerAct.carryPosition.m_WL_L;
                break;

            case eNoneArmedLocID.eGS_esp01:
                noneArmedLocator = PlayerAct.carryPosition.m_GS_esp01;
                break;

            case eNoneArmedLocID.eGS_esp02:
                noneArmedLocator = PlayerAct.carryPosition.m_GS_esp02;
                break;

            case eNoneArmedLocID.eGS_esp03:
                noneArmedLocator = PlayerAct.carryPosition.m_GS_esp03;
                break;

            case eNoneArmedLocID.eTD_esp00:
                noneArmedLocator = PlayerAct.carryPosition.m_TD_esp00;
                break;

            case eNoneArmedLocID.eTD_esp00_L:
                noneArmedLocator = PlayerAct.carryPosition.m_TD_esp00_L;
                break;

            case eNoneArmedLocID.KatanaTidy:
                noneArmedLocator = PlayerAct.carryPosition.KatanaTidy;
                break;

            case eNoneArmedLocID.BulletBowTidy:
                noneArmedLocator = PlayerAct.carryPosition.BulletBowTidy;
                break;

            case eNoneArmedLocID.BulletBowQuiver:
                noneArmedLocator = PlayerAct.carryPosition.BulletBowQuiver;
                break;

            case eNoneArmedLocID.DualBladeRightWeapon:
                noneArmedLocator = PlayerAct.carryPosition.DualBladeRightWeapon;
                break;

            case eNoneArmedLocID.DualBladeLeftWeapon:
                noneArmedLocator = PlayerAct.carryPosition.DualBladeLeftWeapon;
                break;
        }
    }

    /// <summary>
    /// TransformPoint applies the base's position, rotation and scale to the offset, and the offset
    /// rotation is composed on the right, so it is relative to the base's local axes. Example: a
    /// base at the origin with unit scale, turned 90 degrees about Y, and offset (0,0,1) gives
    /// position (1,0,0); an offset rotation of (0,0,0) returns the base rotation unchanged.
    /// </summary>
    public static void CalcLocation(out Vector3 _outPosition, out Quaternion _outRotation, Transform _baseTransform, Vector3 _offsetPosition, Vector3 _offsetRotation)
    {
        _outPosition = _baseTransform.TransformPoint(_offsetPosition);
        Quaternion rotation = _baseTransform.rotation;
        Quaternion quaternion = Quaternion.Euler(_offsetRotation);
        _outRotation = rotation * quaternion;
    }

    /// <summary>
    /// FootSmoke is the zero value, so InitParam's cleared request slots hold it.
    /// </summary>
    private enum TriggerEffectID
    {
        FootSmoke,
        MuzzleFlash,
        MuzzleFlashLeft,
        MuzzleFlashRight,
        JustAttack,
        JustAttack_End,
        SwordPA01Jump,
        SwordPA01Slash,
        Reload,
        SwordPA02_RotateActive,
        SwordPA02_RotateDeActive,
        SwordPA02_Impact,
        TwinMachingunPA06_MuzzleFlash_L,
        TwinMachingunPA06_MuzzleFlash_R,
        PartizanPA05_Impact,
        PartizanPA05_Kickup,
        Guard_Begin,
        Guard_End,
        DeadSmoke,
        AvoidStep,
        DownSmoke,
        LandingSmoke,
        GunSlashPA06_BombThrow,
        DoubleSaberPA01_Rorlling_Begin,
        DoubleSaberPA01_Rorlling_End,
        TwinDaggarPA01_Shockwave_Begin,
        TwinDaggarPA01_Shockwave_End,
        TwinDaggarPA01_Slash,
        KnucklePA03_BandTrace_L,
        KnucklePA03_BandTrace_R,
        KnucklePA03_Knuckle_Begin,
        KnucklePA03_Knuckle_End,
        KatanaNoutou
    }

    /// <summary>
    /// Attack_1 is the zero value that InitParam writes into every cleared weapon sound request
    /// slot.
    /// </summary>
    public enum TriggerWeaponSeID
    {
        Attack_1,
        Attack_2,
        Attack_3,
        Guard_Start,
        Guard_End,
        Shot_Loop_Start,
        Shot_Loop_End,
        Shot_Explosion,
        AssaultRifle_PA01_Start,
        AssaultRifle_PA02_Shot,
        DoubleSaver_PA01_Start,
        DoubleSaver_PA01_End,
        GunSlash_PA06_End,
        GunSlash_PA06_Start,
        GunSlash_ModeChange,
        Knuckle_PA03_Atk,
        Knuckle_Swear,
        Luncher_PA05_Atk,
        Luncher_Prepare,
        Partisan_PA05_Start,
        Partisan_PA05_JumpGrab,
        Partisan_PA05_FallStart,
        Partisan_PA05_FallSpin,
        TwinDagger_PA01_Jump,
        TwinDagger_PA01_AtkLoopSt,
        TwinDagger_PA01_AtkLoopEd,
        TwinDagger_PA01_Upper,
        TwinDagger_Spin,
        WiredLance_Atk3,
        WiredLance_AtkBackSt,
        WiredLance_AtkBackEd,
        WiredLance_PA05_RotationSt,
        WiredLance_PA05_Rotation,
        Sword_PA01_Atk,
        Sword_PA02_Rot,
        Sword_PA02_Impact,
        TwinMachinegun_PA06_Shot,
        TwinMachinegun_Shift,
        DoubleSaver_Shift,
        JetBootsPA02_Start,
        JetBootsPA02_Hit
    }

    /// <summary>
    /// eInvalid is the zero default and has no locator; each of the other 28 IDs has a field of the
    /// same name in NoneArmedLocatorInfo and a case in CalcUnarmedLocation, so a new ID needs both.
    /// </summary>
    public enum eNoneArmedLocID
    {
        eInvalid,
        eDS,
        eDS_L,
        eAR,
        eGS,
        eLC,
        eNK,
        eNK_L,
        ePR,
        eRD,
        eSD,
        eTD,
        eTD_L,
        eTL,
        eTM,
        eTM_L,
        eWD,
        eWL,
        eWL_L,
        eGS_esp01,
        eGS_esp02,
        eGS_esp03,
        eTD_esp00,
        eTD_esp00_L,
        KatanaTidy,
        BulletBowTidy,
        BulletBowQuiver,
        DualBladeRightWeapon,
        DualBladeLeftWeapon
    }

    /// <summary>
    /// Bone names kept as string constants beside matching Transform fields; the Node alias at the
    /// top of the file refers to this class.
    /// </summary>
    public class SkeletonNode
    {
        public const string NodeName_Hip = "hip";
        public const string NodeName_Spine = "spine";
        public const string NodeName_Neck = "neck";
        public const string NodeName_LWeapon = "L_weapon";
        public const string NodeName_RWeapon = "R_weapon";
        public const string NodeName_BackAdd = "backadd";
        public const string NodeName_LForearm = "L_forearm";
        public const string NodeName_LHand = "L_hand";
        public const string NodeName_RHand = "R_hand";
        public const string NodeName_LFoot = "L_foot";
        public const string NodeName_RFoot = "R_foot";

        private Transform hip;
        private Transform spine;
        private Transform neck;
        private Transform lWeapon;
        private Transform rWeapon;
        private Transform backAdd;
        private Transform lForearm;
        private Transform lHand;
        private Transform rHand;
        private Transform lFoot;
        private Transform rFoot;
        private float jetBootsOffsetY;
        private float jetBootsOffsetZ;

        public Transform Hip
        {
            set
            {
            }
        }

        public Transform Spine
        {
            set
            {
            }
        }

        public Transform Neck
        {
            set
            {
            }
        }

        public Transform LWeapon
        {
            set
            {
            }
        }

        public Transform RWeapon
        {
            set
            {
            }
        }

        public Transform BackAdd
        {
            set
            {
            }
        }

        public Transform LForearm
        {
            set
            {
            }
        }

        public Transform LHand
        {
            set
            {
            }
        }

        public Transform RHand
        {
            set
            {
            }
        }

        public Transform LFoot
        {
            set
            {
            }
        }

        public Transform RFoot
        {
            set
            {
            }
        }

        public float JetBootsOffsetY
        {
            set
            {
            }
        }

        public float JetBootsOffsetZ
        {
            set
            {
            }
        }
    }

    private class NoneArmedLocator
    {
        public NoneArmedLocator()
        {
        }
    }

    /// <summary>
    /// Holds one locator per non-invalid eNoneArmedLocID value, 28 in all, read by
    /// CalcUnarmedLocation through the shared carryPosition instance.
    /// </summary>
    private class NoneArmedLocatorInfo
    {
        public PlayerAct.NoneArmedLocator m_DS;

        public PlayerAct.NoneArmedLocator m_DS_L;

        public PlayerAct.NoneArmedLocator m_AR;

        public PlayerAct.NoneArmedLocator m_GS;

        public PlayerAct.NoneArmedLocator m_LC;

        public PlayerAct.NoneArmedLocator m_NK;

        public PlayerAct.NoneArmedLocator m_NK_L;

        public PlayerAct.NoneArmedLocator m_PR;

        public PlayerAct.NoneArmedLocator m_RD;

        public PlayerAct.NoneArmedLocator m_SD;

        public PlayerAct.NoneArmedLocator m_TD;

        public PlayerAct.NoneArmedLocator m_TD_L;

        public PlayerAct.NoneArmedLocator m_TL;

        public PlayerAct.NoneArmedLocator m_TM;

        public PlayerAct.NoneArmedLocator m_TM_L;

        public PlayerAct.NoneArmedLocator m_WD;

        public PlayerAct.NoneArmedLocator m_WL;

        public PlayerAct.NoneArmedLocator m_WL_L;

        public PlayerAct.NoneArmedLocator m_GS_esp01;

        public PlayerAct.NoneArmedLocator m_GS_esp02;

        public PlayerAct.NoneArmedLocator m_GS_esp03;

        public PlayerAct.NoneArmedLocator m_TD_esp00;

        public PlayerAct.NoneArmedLocator m_TD_esp00_L;

        public PlayerAct.NoneArmedLocator KatanaTidy;

        public PlayerAct.NoneArmedLocator BulletBowTidy;

        public PlayerAct.NoneArmedLocator BulletBowQuiver;

        public PlayerAct.NoneArmedLocator DualBladeRightWeapon;

        public PlayerAct.NoneArmedLocator DualBladeLeftWeapon;
    }

    /// <summary>
    /// Only ChangeState and Enable assign the state; Enable goes straight to Normally.
    /// </summary>
    public enum State
    {
        Preparing,
        FieldMain,
        BattleMain,
        Normally
    }

    /// <summary>
    /// Sound IDs accepted by NoteOnBaseSE and NoteOnSEPlayFromScratch.
    /// </summary>
    public enum BaseSE
    {
        Foot,
        SideStep,
        JustAttack,
        BattleQTESuccess,
        BattleQTEFail,
        SubPalletError,
        FriendChargeUp,
        PhotonArtsCharge,
        PhotonArtsChargeup2,
        AtkReflect,
        AvoidDiveroll,
        AvoidMirage,
        Dead,
        Down,
        Guard,
        JustGuard,
        Landing,
        Piyori,
        Revival,
        HealItem,
        HaltItem,
        MagAtkRush,
        MagAtkPre,
        AvoidMirageStep
    }
}
