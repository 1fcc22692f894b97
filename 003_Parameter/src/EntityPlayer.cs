using UnityEngine;

/// <summary>
/// Keeps figure, animation and action references that are set from outside. Every property is
/// write-only.
/// </summary>
public class EntityPlayer : Entity
{
	public PlayerFigure Figure
	{
		set
		{
			this.figure = value;
		}
	}
	public PlayerAnim Anime
	{
		get
		{
			return this.anime;
		}
		set
		{
			this.anime = value;
		}
	}
	
	public PlayerAct Action
	{
		set
		{
			this.action = value;
		}
	}
	
	public PlayerActBattle ActBattle
	{
		set
		{
			this.actBattle = value;
		}
	}
	
	public PlayerActField ActField
	{
		set
		{
			this.actField = value;
		}
	}
	
	public ActionMode Mode
	{
		set
		{
			this.mode = value;
		}
	}

	
	private PlayerFigure figure;
	private PlayerAnim anime;
	
	private PlayerAct action;
	private PlayerActBattle actBattle;
	private PlayerActField actField;
	/// <summary>
	/// Starts in Battle, not Normally, even though Normally is 0 and therefore default(ActionMode).
	/// </summary>
	private ActionMode mode = ActionMode.Battle;

	#region public
	
	public enum ActionMode
	{
		Normally = 0,
		Field,
		Battle,		
	}
	
	private void Awake()
	{
	}
	
	private void Start()
	{
	}
	
	/// <summary>
	/// Drives the parts each frame: the figure, the common action, the mode's action, then the
	/// animation.
	/// </summary>
	private void Update()
	{
		if (this.figure != null) this.figure.Update();
		if (this.action != null) this.action.Update();
		if (this.mode == ActionMode.Field && this.actField != null) this.actField.Update();
		if (this.mode == ActionMode.Battle && this.actBattle != null) this.actBattle.Update();
		if (this.anime != null) this.anime.Update();
	}
	
	private void LateUpdate()
	{
		if (this.action != null) this.action.LateUpdate();
		if (this.mode == ActionMode.Battle && this.actBattle != null) this.actBattle.LateUpdate();
	}
	
	
	public void MakeStart()
	{
		if (this.figure != null) this.figure.MakeStart();
	}
		
	
	public void Delete()
	{
		if (this.figure != null) this.figure.Exit();
	}
	
	#endregion public
	
	
	#region private
	
	#endregion private

	/// <summary>
	/// The player's own data: Sex is true for a female character.
	/// </summary>
	public class PlayerInfo
	{
		public bool Sex;
	}

	public PlayerInfo CurPlayer = new PlayerInfo();
	public bool IsUseLocalMotion;
	public WeaponInfo WeaponInfo;
	public WeaponAnimInfo WeaponAnimInfo;
	public EnemyActBase TargetEnemy;
	public bool flgStop;

	/// <summary>
	/// The character's model (its Animation is what the weapon effect triggers read), the blend of
	/// its motions and the renderers of the left and right weapons.
	/// </summary>
	public GameObject characterModelObject;
	public float blendFactor;
	public Renderer weaponL;
	public Renderer weaponR;

	/// <summary>
	/// True while the character moves by the battle's move parameters, false in the field and lobby.
	/// </summary>
	private bool isBattleMove;

	public GameObject GameObject
	{
		get
		{
			return this.gameObject;
		}
	}

	public Transform Transform
	{
		get
		{
			return this.transform;
		}
	}

	public void SetMoveParamater(bool bBattle)
	{
		this.isBattleMove = bBattle;
	}

	public PartsGimmickController[] GetGimmickControllerList()
	{
		return this.GetComponentsInChildren<PartsGimmickController>();
	}

	/// <summary>
	/// Only the active character collides with the friends; the others pass through.
	/// </summary>
	public void SetForFriendColliderActive(bool bActive = true)
	{
		CharacterController cc = this.GetComponentInChildren<CharacterController>();
		if (cc != null)
		{
			cc.enabled = bActive;
		}
	}

	public void RenewAnim()
	{
		if (this.anime != null)
		{
			this.anime.StartIdle();
		}
	}

	public void ResetState()
	{
		if (this.action != null)
		{
			this.action.ChangeState(PlayerAct.State.Normally);
		}
	}

	public void DestroyCharacter()
	{
		this.Delete();
	}

	public void EnableWeaponEffect(bool bEnable)
	{
		if (this.action != null)
		{
			this.action.EnableWeaponEffect(bEnable);
		}
	}

	public void VisibleModel(bool bVisible)
	{
		foreach (Renderer r in this.GetComponentsInChildren<Renderer>())
		{
			r.enabled = bVisible;
		}
	}
	
	
}
