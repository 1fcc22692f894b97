using UnityEngine;

/// <summary>
/// Keeps figure, animation and action references that are set from outside. Every property is
/// write-only.
/// </summary>
public class EntityPlayer : MonoBehaviour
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
	
	private void Update()
	{
	}
	
	private void LateUpdate()
	{
	}
	
	
	public void MakeStart()
	{
	}
		
	
	public void Delete()
	{
	}
	
	#endregion public
	
	
	#region private
	
	#endregion private
	
	
}
