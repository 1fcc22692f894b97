/*
 * Moves and shows one flying bow projectile. init binds a GameObject and hides its Renderer.
 * OnFlyingStart shows it and enters Move, where each Update places, spins and scales it from the
 * given pose. OnFlyingEnd and Deactivate hide it and enter Off, where Update keeps the Renderer
 * off. The spin comes from calcFlyingRotationRadian, given the moved distance, the constructor's
 * flying distance and a per-weapon value from FlyingWeaponManagerTable, and init must come before
 * everything else.
 */
using UnityEngine;

public class BulletBowWeaponHandler : FlyingWeaponHandler
{
    private enum eMoveState{
        Move = 0,
        Off,
    };

    /// <summary>
    /// Static fields shared by every handler; none is assigned in this class, so they hold 0 unless
    /// other code sets them.
    /// </summary>
    public static float COLLISION_RADIUS;
    public static float MOVE_SPEED;
    public static float WEAPON_SCALE_MAX;
    public static float FLYING_DISTANCE = 0;

    private static float CARD_OFFSET_X = 0;
    private static float CARD_OFFSET_ROTATION_X = 0;
    private static float CARD_END_ROTATION = 0;

    /// <summary>
    /// Last angle from the Move path; reset to 0 by init and OnFlyingStart, then reused as is by
    /// UpdateCadeMoveEndTransform.
    /// </summary>
    private float m_RotationRadian;
    private eMoveState m_MoveState;
    private bool m_IsHitFloor;
    private float m_MoveSpeed;
    private float m_FlyingDistance;
    private float m_CollisionRadius;
    private Definition.WeaponType m_OwnerWeaponType;

    /// <summary>
    /// Only stores per-shot values; no GameObject is bound yet, so init has to run before Update or
    /// any flight callback.
    /// </summary>
    public BulletBowWeaponHandler( float moveSpeed, float flyingDistance, float collisionRadius, Definition.WeaponType wepType ){
        m_MoveSpeed      = moveSpeed;
        m_FlyingDistance = flyingDistance;
        m_CollisionRadius = collisionRadius;
        m_OwnerWeaponType = wepType;
    }

    private void clearActiveTeqnic()
    {
    }

    private void clearIsHitFloor()
    {
        m_IsHitFloor = false;
    }

    private void clearRotationAngle()
    {
        m_RotationRadian = 0.0f;
    }

    private void updateRotationAngle()
    {
    }

    private void clearWaitTimeCounter()
    {
    }

    private void initMoveState()
    {
        setMoveState(eMoveState.Move);
    }

    private void setMoveState(eMoveState state)
    {
        if (UnityUtil.IsDebugBuild())
            Debug.Log("EMit state =" + state);

        m_MoveState = state;
    }

    private void stepMoveState()
    {
        switch (m_MoveState)
        {
            case eMoveState.Off:
                break;
            case eMoveState.Move:
                break;
        }
    }

    private void setRenderEnable(bool enable)
    {
        // Looked up on each call; a missing Renderer only logs, but m_gameObject must already be
        // bound by init, or GetComponent is called on null.
        Renderer renderer = m_gameObject.GetComponent<Renderer>();

        if (renderer != null)
            renderer.enabled = enable;
        else
            Debug.Log("BulletBowWeapon is null");
    }

    public override void init(GameObject gameWeapon)
    {
        clearIsHitFloor();

        m_gameObject = gameWeapon;
        m_gameWeaponInfo = m_gameObject.GetComponent<WeaponInfo>();
        clearRotationAngle();
        setRenderEnable(false);
    }

    private void UpdateCadeTransform(Vector3 pos, Quaternion rot, float rotationAngle, float cardScale)
    {
        // AngleAxis(0, Vector3.up) is the identity, so this is rot followed by a turn of
        // rotationAngle degrees about the object's own X axis; for 90 it tips a quarter turn.
        Quaternion worldRotation = (Quaternion.AngleAxis(0, Vector3.up) * rot * Quaternion.AngleAxis(rotationAngle, Vector3.right));

        Vector3 cardOffset = (new Vector3(CARD_OFFSET_X, 0, 0));
        // The offset is taken in the rotated frame: with CARD_OFFSET_X at 0.5 and angle 0, the
        // object sits 0.5 units along rot's right axis from pos.
        Vector3 worldPostion = (worldRotation * cardOffset) + pos;

        m_gameObject.transform.localScale = new Vector3(cardScale, cardScale, cardScale);
        m_gameObject.transform.localPosition = worldPostion;
        m_gameObject.transform.localRotation = worldRotation;
    }

    private void UpdateCadeMoveTransform(float movedDistance, Vector3 pos, Quaternion rot)
    {
        float flyingRotationAngle = 0;

        // On a false return nothing is moved this frame and an error is logged; m_RotationRadian
        // keeps its previous value.
        if (FlyingWeaponManagerTable.GetInstance()
                .GetWeaponMaxFlyingRotation(m_OwnerWeaponType, out flyingRotationAngle) == true)
        {
            flyingRotationAngle = worldmap.Scale.Apply(flyingRotationAngle);
            m_RotationRadian = calcFlyingRotationRadian(movedDistance, m_FlyingDistance, flyingRotationAngle);

            UpdateCadeTransform(pos, rot, m_RotationRadian, m_gameWeaponInfo.topWeaponInitialScale);
        }
        else
        {
            Debug.LogError("UpdateCadeMoveTransform()...False to GetStatus()...");
        }
    }
    
    private void UpdateCadeMoveEndTransform(float movedDistance, Vector3 pos, Quaternion rot)
    {
        UpdateCadeTransform(pos, rot, m_RotationRadian, m_gameWeaponInfo.topWeaponInitialScale);
    }

    /// <summary>
    /// Neither case in stepMoveState changes the state, so states only change through
    /// OnFlyingStart, OnFlyingEnd and Deactivate.
    /// </summary>
    public override void Update(float movedDistance, float moveSpeed, Vector3 pos, Quaternion rot)
    {
        switch (m_MoveState)
        {
            case eMoveState.Move:
                UpdateCadeMoveTransform(movedDistance, pos, rot);
                break;
            case eMoveState.Off:
                setRenderEnable(false);
                break;
            default:
                Debug.LogError("Unexpected");
                break;
        }

        stepMoveState();
    }

    /// <summary>
    /// Clears the floor flag and the angle before showing the object, so a reused handler starts
    /// each flight from angle 0.
    /// </summary>
    public override void OnFlyingStart(Vector3 pos, Quaternion rot)
    {
        clearIsHitFloor();
        clearRotationAngle();
        setRenderEnable(true);
        initMoveState();
    }

    public override void OnFlyingEnd()
    {
        setRenderEnable(false);
        clearIsHitFloor();
        setMoveState(eMoveState.Off);
    }

    /// <summary>
    /// 강제 소멸 시
    /// </summary>
    public override void Deactivate()
    {
        setRenderEnable(false);
        clearIsHitFloor();
        setMoveState(eMoveState.Off);
    }

    public override void OnHitFloor()
    {
        m_IsHitFloor = true;
    }

    /// <summary>
    /// 무카드 시
    /// 특정 무기스킬 버프 발동시
    /// on 되어 있으면 무카드 발동한다
    /// </summary>
    public override void OnStartTeqnic()
    {
    }

    public override void OnEndTeqnic()
    {
    }

    void OnDestroy()
    {
    }
}
