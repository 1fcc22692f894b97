/*
 * Keeps loaded effect resources in named, reference-counted lists per category and spawns one-shot
 * copies of them into per-category containers under this object. Init must run first: it builds
 * the six resource lists and, for each category, a duration container and a one-shot container,
 * which every other method indexes. The CreateOneShot methods find a loaded resource by name,
 * clone it into an EntityEffect holder, parent it to the one-shot container and raise the
 * resource's count. The holder's DestroyedEvent lowers the count again. Enable, Disable and Kill
 * act on whole containers, so they reach every effect registered into them.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ParticleEffectManager : MonoBehaviour
{

		#region public
    /// <summary>
    /// The setter is private, so only this class can set the camera.
    /// </summary>
    public GameObject BillboardCamera
	{
		get
		{
			return this.billboardCamera;
		}
		private set
		{
			this.billboardCamera = value;
		}
	}

    #endregion public
	#region private

    private GameObject billboardCamera = null;

    #endregion private
	

	#region Result
    
    /// <summary>
    /// Num is 2 and All equals it; Kill treats All as neither Duration nor OneShot alone, so both
    /// containers are cleared.
    /// </summary>
    public enum Control
	{
		Duration = 0,
		OneShot,
		Num,
		All = Num,
	}
	
	#endregion Result

	/// <summary>
	/// Num is 6 and All shares its value, so All is never a real index; the loops run 0 to 5 and
	/// treat All as matching each one.
	/// </summary>
	public enum Category
	{
		Chip = 0,
		Enemy,
		Technique,
		PhotonArts,
		Action,
		Weapon,
		
		Num,
		
		All = Num,
	}
	
	private struct EffectResource
	{
		public string name;
		public Object objResource;
		/// <summary>
		/// The number of live holders spawned from this resource: raised in CreateEntity and
		/// lowered as each holder is destroyed.
		/// </summary>
		public int refCount;
	}
	
	private List<EffectResource>[] m_ResourceCategory;
	
	private GameObject[] m_CategoryDuration = new GameObject[(int)Category.Num];
	private GameObject[] m_CategoryOneshot = new GameObject[(int)Category.Num];

	public void Init()
    {
		this.m_ResourceCategory = new List<EffectResource>[(int)Category.Num];

			for( int nCategory = 0; nCategory < (int)Category.Num; nCategory++ )
			{
				// Containers are named by category number, for example Duration.0 and Oneshot.0
				// for Chip, and sit at this object's origin.
				this.m_CategoryDuration[nCategory] = new GameObject( "Duration." + nCategory.ToString() );
				this.m_CategoryDuration[nCategory].transform.parent  = this.transform;
				this.m_CategoryDuration[nCategory].transform.localPosition = Vector3.zero;

				this.m_CategoryOneshot[nCategory] = new GameObject( "Oneshot." + nCategory.ToString() );
				this.m_CategoryOneshot[nCategory].transform.parent  = this.transform;
				this.m_CategoryOneshot[nCategory].transform.localPosition = Vector3.zero;
				
	            this.m_ResourceCategory[ nCategory ] = new List<EffectResource>();
			}
	}

	public void LoadResource( string name, string path, Category category )
	{
		Object resourceObject = Resources.Load( path );
		if( resourceObject == null )
		{
			Debug.LogWarning( "エフェクトの読み込みに失敗 " + path );
			return;
		}
		
		// Names are unique within a category only. A second load under the same name keeps the
		// first resource, while the same name in another category is a separate entry.
		foreach ( EffectResource res in this.m_ResourceCategory[(int)category] )
		{
			if ( res.name == name )
			{
				Debug.LogWarning( "同名のエフェクトがロード済みです '" + res.name );
				return;
			}
		}
		
		EffectResource resource = new EffectResource();
		resource.name = name;
		resource.objResource = resourceObject;
		resource.refCount = 0;
		
		this.m_ResourceCategory[(int)category].Add( resource );
	}
	
	public void UnloadResource( string name, Category category )
	{
		int nIndex = this.m_ResourceCategory[(int)category].FindIndex( o => o.name == name );
		if( nIndex < 0 )
		{
			Debug.LogWarning( "要素が見つからないため、リソースの解放に失敗 " + name );
			return;
		}
		// A referenced entry is still removed after the warning.
		if( 0 < this.m_ResourceCategory[(int)category][nIndex].refCount )
		{
			Debug.LogWarning( "参照カウントが 0 以上。ゲーム中に呼ばれるべきではない " + name );
		}
		
		this.m_ResourceCategory[(int)category].RemoveAt( nIndex );
	}
	
	public void UnloadResource( Category category )
	{
		bool bCleared = true;
		
		// Clearing is all or nothing: the loop logs every referenced entry, and if any count is
		// above 0, nothing in the category is removed. Three entries with one at count 2 leave all
		// three loaded.
		foreach( EffectResource res in this.m_ResourceCategory[(int)category] )
		{
			if( 0 < res.refCount )
			{
				Debug.LogWarning( "参照カウントが 0 以上。ゲーム中に呼ばれるべきではない " + res.name );
				bCleared = false;
				continue;
			}
		}
		
		if( bCleared )
		{
			this.m_ResourceCategory[(int)category].Clear();
		}
	}
	
	public void UnloadResource()
	{
		for ( int nCategory = 0; nCategory < (int)Category.Num; nCategory++ )
		{
			// Each category is decided on its own, so a busy category does not stop the others
			// from clearing.
			this.UnloadResource( (Category)nCategory );
		}
	}
	
	public void Regist( GameObject _effectObject, Category category, bool is_oneshot = false )
	{
		_effectObject.transform.parent = ( is_oneshot ? m_CategoryOneshot : m_CategoryDuration )[(int)category].transform;
		
		// The camera is applied once, at registration; a later ChangeBillboardCamera does not
		// reach objects already registered.
		if ( this.billboardCamera != null )
		{
			BillboardContoller.SetCamera( _effectObject, this.billboardCamera );
		}
		else
		{
			BillboardContoller.ClearCamera( _effectObject );
		}
	}
	
	private void OverwriteRegistOption( ref RegistOption _default, RegistOption? _option )
	{
		if ( _option.HasValue )
		{
			_default = _option.Value;
		}
	}
	
	public void CreateOneShot_Direct_Simple( string name, Category category, Vector3 _effectPosition, Vector3 _effectAngle, Vector3 _entityPosition, Quaternion _entityRotation, RegistOption? _option = null)
	{
		this.CreateOneShot_Direct_Simple(  name,  category , _effectPosition, Quaternion.Euler(_effectAngle), _entityPosition, _entityRotation, _option );
	}

	public void CreateOneShot_Direct_Simple( string name, Category category, Vector3 _effectPosition, Quaternion _effectRotation, Vector3 _entityPosition, Quaternion _entityRotation, RegistOption? _option = null )
	{
		EntityEffect entity = this.CreateEntity( name, category, _option );
		if ( entity == null )
		{
			return;
		}
		// The holder is placed in world space first, then the effect is offset inside it in local
		// space, so the effect position is relative to the entity pose.
		entity.SetEntityWorldPosition( _entityPosition );
		entity.SetEntityWorldRotation( _entityRotation );
		entity.SetEffectPosition( _effectPosition );
		entity.SetEffectRotation( _effectRotation );
	}

	public void CreateOneShot_Target_Simple( string name, Category category, Vector3 _effectPosition, Vector3 _effectAngle, Transform _targetNode, RegistOption? _option = null )
	{
		EntityEffect entity = this.CreateEntity( name, category, _option );
		if ( entity == null )
		{
			return;
		}
		// Attach follows position and rotation from the next Update on. The pose is also copied
		// now, so the first frame is already in place. A null _targetNode throws when its position
		// is read.
		entity.Attach( _targetNode );
		entity.SetEntityWorldPosition( _targetNode.position );
		entity.SetEntityWorldRotation( _targetNode.rotation );
		entity.SetEffectPosition( _effectPosition );
		entity.SetEffectRotation( _effectAngle );
	}

	/// <summary>
	/// ロード済みのエフェクトを複製し、ワンショットとして登録した入れ物を返す（無ければnull）
	/// </summary>
	private EntityEffect CreateEntity( string name, Category category, RegistOption? _option )
	{
		int nIndex = this.m_ResourceCategory[(int)category].FindIndex( o => o.name == name );
		if( nIndex < 0 )
		{
			Debug.LogWarning( "ロードされていないエフェクト " + name );
			return null;
		}
		RegistOption option = new RegistOption();
		this.OverwriteRegistOption( ref option, _option );

		// The cast yields null when the resource is not a GameObject.
		GameObject effect = Instantiate( this.m_ResourceCategory[(int)category][nIndex].objResource ) as GameObject;
		if ( effect == null )
		{
			// プレハブでないリソース（絵の無い仮のもの）は空のオブジェクトで代える
			effect = new GameObject( name );
		}
		GameObject entityObject = new GameObject( name );
		EntityEffect entity = entityObject.AddComponent<EntityEffect>();
		entity.Init();
		// A one-shot lives as long as its effect plays: a placeholder without art plays nothing,
		// so it is erased on its first frame. The resource counts as in use until then.
		entity.Regist( effect, new EntityEffect.RegistParameter { IsLimited = true, Life = 0.0f } );
		this.Regist( entityObject, category, true );
		// Counting up here and down on destroy keeps refCount equal to the number of live holders,
		// whether they end by running out of life or by being killed.
		this.AddRefCount( name, category, 1 );
		entity.DestroyedEvent += () => this.AddRefCount( name, category, -1 );
		return entity;
	}

	/// <summary>
	/// Raises or lowers the reference count of the loaded effect of that name (written back, as
	/// the entries are copies). An entry unloaded meanwhile is left alone.
	/// </summary>
	private void AddRefCount( string name, Category category, int add )
	{
		int nIndex = this.m_ResourceCategory[(int)category].FindIndex( o => o.name == name );
		if( nIndex < 0 )
		{
			return;
		}
		EffectResource resource = this.m_ResourceCategory[(int)category][nIndex];
		resource.refCount += add;
		this.m_ResourceCategory[(int)category][nIndex] = resource;
	}
	

	public void Update()
	{
	}
	
	public void Pause()
	{
	}
	
	public void Pause( Category category )
	{
	}
	
	public void Play()
	{
	}
	
	public void Play( Category category )
	{
	}
	
	public void Enable()
	{
		this.Enable( Category.All );
	}
	
	public void Enable( Category category )
	{
		this.SetActive( category, true );
	}
	
	public void Disable()
	{
		this.Disable( Category.All );
	}
	
	public void Disable( Category category )
	{
		this.SetActive( category, false );
	}

	/// <summary>
	/// Deactivating a container stops Update on every holder under it, so their lifetimes stop
	/// counting until the container is enabled again.
	/// </summary>
	private void SetActive( Category category, bool _active )
	{
		for ( int nCategory = 0; nCategory < (int)Category.Num; nCategory++ )
		{
			if ( category == Category.All || (int)category == nCategory )
			{
				this.m_CategoryDuration[nCategory].SetActive( _active );
				this.m_CategoryOneshot[nCategory].SetActive( _active );
			}
		}
	}
	
	public void ChangeBillboardCamera( GameObject _billboardCameraObject)
	{
		this.BillboardCamera = _billboardCameraObject;
	}

	public void ClearBillboardCamera()
	{
		this.BillboardCamera = null;
	}



	
	private void Kill( Control _control )
	{
		this.Kill( _control, Category.All );
	}
	
	private void Kill( Control _control, Category category )
	{
		for ( int nCategory = 0; nCategory < (int)Category.Num; nCategory++ )
		{
			if ( category != Category.All && (int)category != nCategory )
			{
				continue;
			}
			if ( _control != Control.OneShot )
			{
				DestroyChildren( this.m_CategoryDuration[nCategory].transform );
			}
			if ( _control != Control.Duration )
			{
				DestroyChildren( this.m_CategoryOneshot[nCategory].transform );
			}
		}
	}

	private static void DestroyChildren( Transform _parent )
	{
		// Walks from the last child to the first. Destroy is deferred to the end of the frame, so
		// each child is removed then and raises its DestroyedEvent.
		for ( int i = _parent.childCount - 1; i >= 0; i-- )
		{
			Destroy( _parent.GetChild( i ).gameObject );
		}
	}
	
	public void Kill( ref EntityEffect entity, Category category )
	{
		if ( entity == null )
		{
			return;
		}
		// Destroying the holder raises DestroyedEvent but not FinishedEvent; the caller's
		// reference is then cleared.
		Destroy( entity.gameObject );
		entity = null;
	}
	
	public void Kill_All()
	{
		this.Kill( Control.All );
	}
	
	public void Kill_OneShot( Category _category )
	{
		this.Kill( Control.OneShot, _category );
	}

	public void Kill_Loop( Category _category )
	{
		this.Kill( Control.Duration, _category );
	}
}
