/*
 * Moves and shows one thrown talis card in three states: Move rebuilds the pose every Update,
 * TimerWait leaves pose and visibility untouched, and Off keeps the Renderer disabled. init binds
 * the GameObject and hides it. OnFlyingStart clears the floor and enemy hit flags, the angle and
 * the wait counter, then shows the card and enters Move. OnFlyingEnd and Deactivate hide it, clear
 * the same flags and counter, and enter Off. Unlike the bow and launcher handlers, the end angle
 * and range come from static fields, not from a table lookup or constructor arguments.
 */
using UnityEngine;

public class TalisWeaponHandler : FlyingWeaponHandler
{
    private enum eMoveState{
        Move = 0,
        TimerWait,
        Off,
    };

    /// <summary>
    /// All static, so every card shares one set; none is assigned by the code in this class, and
    /// MOVE_SPEED is the only public one.
    /// </summary>
    private static float FLYING_DISTANCE;
    private static float COLLISION_RADIUS;
    public static float MOVE_SPEED;
    private static float WEAPON_SCALE_MAX;
    private static float WEAPON_SCALE_MIN;
    private static float CARD_OFFSET_X;
    private static float CARD_OFFSET_ROTATION_Z;
    private static float CARD_END_ROTATION;
    private static float MOVE_END_WAITE_TIMER = 0;

    /// <summary>
    /// Reset to 0 by OnFlyingStart, OnFlyingEnd and Deactivate.
    /// </summary>
    private float m_WaitTimeCounter = 0;
    private float m_RotationRadian = 0;
    private eMoveState m_MoveState;
    private bool m_IsHitFloor = false;
    private bool m_IsHitEnemy = false;
    /// <summary>
    /// Starts true, so by default the card's end angle is CARD_END_ROTATION.
    /// </summary>
    private bool m_IsRotateCard = true;

    private bool m_ActiveTeqnic = false;

    /// <summary>
    /// Takes no per-shot values; everything the flight math needs comes from the static fields.
    /// </summary>
    public TalisWeaponHandler(){
    }

    private void clearActiveTeqnic()
    {
        m_ActiveTeqnic = false;
    }

    private void clearIsHitFloor()
    {
        m_IsHitFloor = false;
    }

    private void clearIsHitEnemy()
    {
        m_IsHitEnemy = false;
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
        m_WaitTimeCounter = 0.0f;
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
            case eMoveState.TimerWait:
                break;
            case eMoveState.Move:
                break;
        }
    }

    private void setRenderEnable(bool enable)
    {
        // Fetched on each call; m_gameObject must already be bound by init.
        Renderer renderer = m_gameObject.GetComponent<Renderer>();

        if (renderer != null)
            renderer.enabled = enable;
        else
            Debug.Log("TalisWeapon is null");
    }

    public override void init(GameObject gameWeapon)
    {
        clearIsHitFloor();
        clearIsHitEnemy();

        m_gameObject = gameWeapon;
        m_gameWeaponInfo = m_gameObject.GetComponent<WeaponInfo>();
        clearRotationAngle();
        setRenderEnable(false);
    }

    // 使っていませんが、以前のバージョンと同じように使えるように...
    public void EnableRotateCard(bool bEnableRotateCard)
    {
    }

    private void UpdateCadeTransform(Vector3 pos, Quaternion rot, float rotationAngle, float cardScale)
    {
        // The same world-up yaw as the launcher handler: the angle turns rot around the vertical
        // axis, offset included.
        Quaternion worldRotation = (Quaternion.AngleAxis(rotationAngle, Vector3.up) * rot * Quaternion.AngleAxis(0, Vector3.right));

        Vector3 cardOffset = (new Vector3(CARD_OFFSET_X, 0, 0));
        Vector3 worldPosition = (worldRotation * cardOffset) + pos;

        m_gameObject.transform.localScale = new Vector3(cardScale, cardScale, cardScale);
        m_gameObject.transform.localPosition = worldPosition;
        m_gameObject.transform.localRotation = worldRotation;
    }

    private void UpdateCadeMoveTransform(float movedDistance, Vector3 pos, Quaternion rot)
    {
        clearRotationAngle();
        // With m_IsRotateCard true, the end angle passed is CARD_END_ROTATION, and false passes
        // 0.0 instead. FLYING_DISTANCE is static, so all cards share one range.
        m_RotationRadian = calcFlyingRotationRadian(movedDistance, FLYING_DISTANCE, m_IsRotateCard ? CARD_END_ROTATION : 0.0f);

        UpdateCadeTransform(pos, rot, m_RotationRadian, m_gameWeaponInfo.topWeaponInitialScale);

    }

    private void UpdateCadeMoveEndTransform(float movedDistance, Vector3 pos, Quaternion rot)
    {
        UpdateCadeTransform(pos, rot, m_RotationRadian, m_gameWeaponInfo.topWeaponInitialScale);
    }

    public override void Update(float movedDistance, float moveSpeed, Vector3 pos, Quaternion rot)
    {
        switch (m_MoveState)
        {
            case eMoveState.Move:
                UpdateCadeMoveTransform(movedDistance, pos, rot);
                break;
            // TimerWait has no case body, so the card stays where the last Move update left it and
            // keeps its current visibility.
            case eMoveState.TimerWait:
                break;
            case eMoveState.Off:
                setRenderEnable(false);
                break;
            default:
                Debug.LogError("Unexpected");
                break;
        }

        // stepMoveState changes no state in any case, so transitions come from OnFlyingStart,
        // OnFlyingEnd and Deactivate.
        stepMoveState();
    }

    public override void OnFlyingStart(Vector3 pos, Quaternion rot)
    {
        clearIsHitFloor();
        clearIsHitEnemy();
        clearRotationAngle();
        clearWaitTimeCounter();
        setRenderEnable(true);
        initMoveState();
    }

    public override void OnFlyingEnd()
    {
        setRenderEnable(false);
        clearIsHitFloor();
        clearIsHitEnemy();
        clearWaitTimeCounter();
        setMoveState(eMoveState.Off);
    }

    /// <summary>
    /// 強制消滅 Collisionミス対応
    /// </summary>
    public override void Deactivate()
    {
        setRenderEnable(false);
        clearIsHitFloor();
        clearIsHitEnemy();
        clearWaitTimeCounter();
        setMoveState(eMoveState.Off);
    }

    /// <summary>
    /// Sets the flag that init, OnFlyingStart, OnFlyingEnd and Deactivate clear.
    /// </summary>
    public override void OnHitEnemy()
    {
        m_IsHitEnemy = true;
    }

    public override void OnHitFloor()
    {
        m_IsHitFloor = true;
    }

    /// <summary>
    /// カード撃ち落とし
    /// on されていなかったら撃ち落とし
    /// </summary>
    public override void OnStartTeqnic()
    {
    }

    /// <summary>
    /// 撃ち落とし終了
    /// </summary>
    public override void OnEndTeqnic()
    {
    }

    void OnDestroy()
    {
    }
}
