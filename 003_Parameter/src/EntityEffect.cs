/*
 * Wraps one spawned effect object in a holder that can follow a target and erase itself after a
 * set life. The expected order is Init, which deactivates the holder, then Regist, which parents
 * the effect, stores the life and reactivates it, then optionally Attach. Each frame Update copies
 * the target's pose and then counts the life down. When the life runs out, OnErace raises
 * FinishedEvent and destroys the holder, and OnDestroy then raises DestroyedEvent. DestroyedEvent
 * also fires when the holder is destroyed any other way.
 */
using UnityEngine;

public class EntityEffect : MonoBehaviour
{
	#region protected
	/// <summary>
	/// Write-only hooks for subclasses; Attach overwrites both flags with its own arguments.
	/// </summary>
	protected bool IsAttachPosition{ set{ this.isAttachPosition = value; } }
	protected bool IsAttachRotation{ set{ this.isAttachRotation = value; } }

	#endregion protected
	

	#region private
	
	private GameObject effectRoot = null;
	private Transform target = null;
	
	private bool isAttachPosition = true;
	private bool isAttachRotation = true;

	/// <summary>Seconds left of a limited effect's life (see RegistParameter).</summary>
	private bool isLimited = false;
	private float life = 0.0f;

	#endregion private
	

	#region public

	/// <summary>
	/// Raised when the effect is registered (starts) and when it is erased (finishes).
	/// </summary>
	public event System.Action ActivateEvent;
	/// <summary>
	/// Raised only from OnErace, just before the holder is destroyed; destroying the holder by
	/// other means skips this event.
	/// </summary>
	public event System.Action FinishedEvent;
	/// <summary>
	/// Raised when the holder is destroyed, however it ends (erased, or killed with its holder).
	/// </summary>
	public event System.Action DestroyedEvent;

	public struct RegistParameter
	{
		private bool isLimited;
		private float life;
		
		public bool IsLimited{ get{ return this.isLimited; } set{ this.isLimited = value; } }
		public float Life{ get{ return this.life; } set{ this.life = value; } }
	}
	
	#endregion public
	
	
	
	
	#region private

	private void Update()
	{
		// Following runs before the countdown, so the frame that erases the effect still places
		// it. With Life 2.0 at 60 frames a second, about 120 frames pass; a Life of 0 is erased on
		// the first Update.
		this.UpdateTransform();

		// A limited effect is erased once its life has run out.
		if( this.isLimited )
		{
			this.life -= Time.deltaTime;
			if( this.life <= 0.0f ) this.OnErace();
		}
	}

	private void OnDestroy()
	{
		if( this.DestroyedEvent != null ) this.DestroyedEvent();
	}
	
	private void OnErace()
	{
		if( this.FinishedEvent != null ) this.FinishedEvent();
		// Destroy takes effect at the end of the frame; OnDestroy and DestroyedEvent follow from
		// it.
		Destroy( this.gameObject );
	}
		
	#endregion private
	
	
	
	#region protected
	
	protected virtual void SetDefaultName()
	{
		this.name = "EntityEffect";
	}
	
	#endregion protected
	
	
	
	#region public
	
	public void Init()
	{
		this.gameObject.SetActive( false );
	}
	
	/// <summary>
	/// The effect is activated before the entity, so it is live once the entity starts updating. A
	/// null _effect throws at the first line.
	/// </summary>
	public void Regist( GameObject _effect, RegistParameter _registParameter )
	{
		_effect.SetActive( true );
		_effect.transform.parent = this.transform;
		
		this.effectRoot = _effect;
		this.isLimited = _registParameter.IsLimited;
		this.life = _registParameter.Life;
		
		// Update only runs on an active object, so the countdown starts only after this
		// reactivation following Init.
		this.gameObject.SetActive( true );
		if( this.ActivateEvent != null ) this.ActivateEvent();
	}
	
	public void Attach( Transform _targetNode, bool _isPosition = true, bool _isRotation = true )
	{
		// A null target turns following off, the same as Dettach.
		this.target = _targetNode;
		
		this.isAttachPosition = _isPosition;
		this.isAttachRotation = _isRotation;
	}
	
	public void Dettach()
	{
		// The holder stays where it last was; its pose is not reset.
		this.target = null;
	}
	
	public void SetBillboardCamera( GameObject _cameraObject )
	{

	}
	
	public void ClearBillboardCamera()
	{

	}
	
	
	protected void UpdateTransform()
	{
		if ( this.target == null )
		{
			return;
		}
		
		// While attached, the world pose is overwritten every frame, so a SetEntity call made in
		// the meantime lasts only until the next Update.
		if ( this.isAttachPosition )
		{
			this.transform.position = this.target.position;
		}
		
		if ( this.isAttachRotation )
		{
			this.transform.rotation = this.target.rotation;
		}
	}
	
	
	public void SetEntityWorldPosition( Vector3 _position )
	{
		this.transform.position = _position;
	}
	
	public void SetEntityWorldRotation( Quaternion _rotation )
	{
		this.transform.rotation = _rotation;
	}
	
	public void SetEntityLocalPosition( Vector3 _position )
	{
		this.transform.localPosition = _position;
	}
	
	public void SetEntityLocalRotation( Quaternion _rotation )
	{
		this.transform.localRotation = _rotation;
	}
	
	public void SetEntityLocalScale( Vector3 _scale )
	{
		this.transform.localScale = _scale;
	}
	
	
	/// <summary>
	/// The effect setters act on the effect's local transform, an offset inside the holder, and do
	/// nothing before Regist.
	/// </summary>
	public void SetEffectPosition( Vector3 _position )
	{
		if ( this.effectRoot == null )
		{
			return;
		}

		this.effectRoot.transform.localPosition = _position;
	}
	
	public void SetEffectRotation( Quaternion _rotation )
	{
		if ( this.effectRoot == null )
		{
			return;
		}
		
		this.effectRoot.transform.localRotation = _rotation;
	}
	
	public void SetEffectRotation( Vector3 _rotation )
	{
		if ( this.effectRoot == null )
		{
			return;
		}
		
		this.effectRoot.transform.localEulerAngles = _rotation;
	}
	
	public void SetEffectScale( Vector3 _scale )
	{
		if ( this.effectRoot == null )
		{
			return;
		}
		
		this.effectRoot.transform.localScale = _scale;
	}
	
	#endregion public
}
