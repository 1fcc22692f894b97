/*
 * Keeps path-movement state for a player in field scenes: speed and acceleration start at the
 * default constants, actionID starts at Idle, and a distance buffer with maximum and current
 * distances records progress along a path. Enable(true) picks root-motion flags from the entity's
 * local-motion setting, while Enable(false) drops the entity and controller references and zeroes
 * the action, distances, speed and acceleration.
 */
using UnityEngine;

public class PlayerActField  
{
    private enum ActID
    {
        Invalid = -1,
        Idle,
        Move,
    }
    private const float DEFAULT_MOVE_SPD = 0.5f;
    private const float DEFAULT_ACCE_SPD = 0.01f;

    private EntityPlayer   entityPlayer = null;

    private float       speed = DEFAULT_MOVE_SPD;
    private float       accel = DEFAULT_ACCE_SPD;

    private CharacterController characterController = null;

    private ActID       actionID = ActID.Idle;
    protected float[]   playerDistanceArray = null;             // 移動バッファ
    protected float     playerDistanceMax = 0f;                 // 移動距離最大値
    protected float     playerDistanceWork = 0f;                // 移動距離

    private GameObject  entityObject;

    void Start()
    {
    }

    public void Update()
    {  
    }

    private void IdleMain()
    {
    }

    private void MoveMain()
    {
    }

    void SetNextAction( ActID actID )
    {
    }


    public void Initialize(GameObject _playerObject)
    {
    }

    public void SetMovePath(Vector3[] path, Vector3 offset)
    {
    }

    public void UpdateTransform()
    {
    }

    public void SetPathMoveDistanceRate(float rate)
    {
    }

    public void StartPathMove()
    {
    }

    public void StartPathMove(float acce)
    {
    }

    public void SuspendPathMove(){}

    public void ResumePathMove(){}

    /// <summary>
    /// Enable(true) dereferences entityPlayer, so one must already be set; Enable(false) clears it
    /// and sets actionID to Invalid (-1).
    /// </summary>
    public void Enable(bool bEnable, Transform tgtTransform)
    {
        if (bEnable)
        {
            if (this.entityPlayer.IsUseLocalMotion)
            {
                this.entityPlayer.Anime.rootMotionFlags = UsedRootMotionFlags.OnlyXZ | UsedRootMotionFlags.OnlyY;
            }
            else 
            {
                this.entityPlayer.Anime.rootMotionFlags = UsedRootMotionFlags.FromAnimation;
            }
        }
        else
        {
            this.entityPlayer = null;
            this.characterController = null;

            this.actionID = PlayerActField.ActID.Invalid;
            this.playerDistanceMax = 0f;
            this.playerDistanceWork = 0f;

            this.speed = 0f;
            this.accel = 0f;
        }
        return;
    }

    /// <summary>
    /// A null value leaves entityPlayer unchanged; an object without EntityPlayer sets it to null.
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
}
