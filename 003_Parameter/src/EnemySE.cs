/*
 * Maps one enemy's sound events to SndPlayer components found by GameObject name, and plays, stops
 * and positions them in groups. A subclass's Init, called from Init(GameObject), or RegistSound
 * fills NameToEnumIdList with (object name, SE id) pairs. InitHandles then gives each pair a slot
 * numbered by its list position and groups those slots by SE id. PlaySE, StopSE and the other
 * SE-id methods look up the group and act on each slot whose player exists. Update keeps unlocked
 * players at the owner's position once SetOwner has run, and Exit stops and destroys the players
 * and empties both tables.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// エネミーサウンド再生ベース
/// </summary>
public class EnemySE {
	//============================================================================== 
	// Class     : tagNameToEnumId
	// Summary   : ゲームオブジェクト名からenum IDを引くための構造体
	//--------------
	protected class tagNameToEnumId
	{
		public string objectName;
		public int seID;
		/// <summary>
		/// When true, Update and UpdateTransform leave this sound's position alone.
		/// </summary>
		public bool isLockTransform;
		/// <summary>
		/// Set by InitHandles to record whether a SndPlayer was found for the name.
		/// </summary>
		public bool getFlag;

		public tagNameToEnumId(string name, int id, bool lockTransform = false)
		{
			objectName = name;
			seID = id;
			isLockTransform = lockTransform;
			getFlag = false;
		}
	}
	//============================================================================== 
	// Class     : SndSetting
	// Summary   : サウンド再生のための構造体
	//--------------
	protected class SndSetting
	{
		public SndPlayer sndPlayer = null;
		public bool isLockTransform;
	}
	//============================================================================== 
	// Class     : SEList
	// Summary   : サウンドの再生用リスト.ランダム再生を行うときに使用する
	//--------------
	protected class SEList
	{
#pragma warning disable 414
		public int nCurIndex = 0;
		public List<int> nIDList = null;
#pragma warning restore 414
	}

	//"SEEnumListは"を設定する場合は、初期化処理をInitする時に
	//初期化処理を呼ぶ「InitHandles()」を忘れないようにしてください
	//enum NameToEnumIdListに設定した要素数分globalListreadyForIndexが初期化されます
	protected List<tagNameToEnumId> NameToEnumIdList = new List<tagNameToEnumId>();	//	(ゲームオブジェクト名,SEのID)のセット

	/// <summary>
	/// Keyed by slot, meaning the pair's position in NameToEnumIdList, not by SE id.
	/// </summary>
	protected Dictionary<int, SndSetting> SndSettingTable = new Dictionary<int, SndSetting>();	// SEのID,サウンドセッティング
	/// <summary>
	/// Maps an SE id to the slot numbers registered under it.
	/// </summary>
	protected Dictionary<int, SEList> SEEventGroupList = new Dictionary<int, SEList>();	// SEのIDリストのリスト SEは一つのイベントが複数個のSEから成り立つこともある(死んだときなど)

	private Transform ownerTransform;
	private float radius = 0f;
	private GameObject entity;
	private GameObject Entity				{set{entity=value;}}

	//==============================================================================
	//
	// Method:
	//--------------

	//==============================================================================
	// 概　要：初期化
	//--------------
	public void Init(GameObject _enemyObject)
	{
		Entity = _enemyObject;
		// The object is stored before the virtual Init runs, so a subclass can rely on it there.
		Init();
	}

	//==============================================================================
	// 概　要：終了処理
	//--------------
	public void Exit()
	{
		// The order is stop, destroy the component, then clear both tables.
		foreach (var kvp in SndSettingTable)
		{
			if (kvp.Value.sndPlayer == null)	continue;
				
			kvp.Value.sndPlayer.ReqStop();
			// Object.Destroy on the component removes only the SndPlayer, not its GameObject, and
			// takes effect at the end of the frame.
			Component.Destroy(kvp.Value.sndPlayer);
		}

		ownerTransform = null;
		
		// The tables are cleared after the loop because a Dictionary cannot be modified while it
		// is being enumerated.
		SndSettingTable.Clear();
		SEEventGroupList.Clear();
	}
	
	//==============================================================================
	// 概　要：初期化
	//--------------
	void Awake()
	{
	}
	//==============================================================================
	// 概　要：初期化
	//--------------
	public void SetOwner( Transform _trans , float _radius)
	{
		ownerTransform = _trans;
		radius = _radius;
	}
	//==============================================================================
	// 概　要：更新
	//--------------
	public void Update()
	{
		// Until SetOwner supplies a transform, no positions are updated.
		if (ownerTransform == null) return;
		foreach (var kvp in SndSettingTable)
		{
			if (kvp.Value.sndPlayer == null || kvp.Value.isLockTransform) continue;
			kvp.Value.sndPlayer.SetPosition(ownerTransform.position);
		}
	}

	//============================================================================== 
	// 概　要：コールバック.イベント再生時に再生されるメソッド
	//--------------
	protected virtual void Play(int id)
	{
		// id here is a slot number; it must exist in SndSettingTable and have a player.
		SndSettingTable[id].sndPlayer.ReqPlay();
	}

	//============================================================================== 
	// 概　要：コールバック.イベント再生時に再生されるメソッド
	//--------------
	protected virtual void PlayOneShot(int id)
	{
		SndSettingTable[id].sndPlayer.PlayOneShot();
	}
	

	//============================================================================== 
	// 概　要：コールバック.イベント再生時に再生されるメソッド
	//--------------
	protected virtual void PlayTransform(int id , Vector3 pos , Quaternion rot)
	{
		// Only the position is applied; the rotation argument is not used.
		SndSettingTable[id].sndPlayer.SetPosition(pos);
		SndSettingTable[id].sndPlayer.ReqPlay();
	}

	//============================================================================== 
	// 概　要：コールバック.イベント停止時に再生されるメソッド
	//--------------
	protected virtual void Stop(int id)
	{
		SndSettingTable[id].sndPlayer.ReqStop();
	}


	//============================================================================== 
	// 概　要：コールバック.イベント全停止時に再生されるメソッド
	//--------------
	public virtual void StopAll()
	{
		foreach (var kvp in SndSettingTable)
		{
			if (kvp.Value.sndPlayer == null) continue;
			kvp.Value.sndPlayer.ReqStop();
		}
	}

	//============================================================================== 
	// 概　要：コールバック.サウンド位置更新時に呼ばれるメソッド
	//--------------
	protected virtual void UpdateTransform(int id , Vector3 pos , Quaternion rot)
	{
		if (SndSettingTable[id].isLockTransform) return;
		SndSettingTable[id].sndPlayer.SetPosition(pos);
	}
	//============================================================================== 
	// 概　要：登録したイベントを再生する
	//--------------
	public virtual void PlaySE(int seId)
	{
		// Unknown SE ids are ignored.
		if( SEEventGroupList.ContainsKey(seId) == false )	return ;
		
		SEList seList = SEEventGroupList[seId];
		
		for( int i = 0 ; i < seList.nIDList.Count ; ++i )
		{
			// seId is reused to hold each slot number; the group was fetched before the loop, so
			// the loop is unaffected.
			seId = seList.nIDList[i];
			SndSetting setting = SndSettingTable[ seId ];
			// sndPlayer == false uses Unity's object-to-bool conversion, so slots whose player is
			// missing or destroyed are skipped.
			if( setting == null || setting.sndPlayer == false ) continue;

			Play( seId );
		}

		return ;
	}
	
	//==============================================================================
	// 概　要：登録したイベントを再生する
	//--------------
	public virtual void PlayOneShotSE(int seId)
	{
		if( SEEventGroupList.ContainsKey(seId) == false )	return ;
		
		SEList seList = SEEventGroupList[seId];
		
		for( int i = 0 ; i < seList.nIDList.Count ; ++i )
		{
			seId = seList.nIDList[i];
			SndSetting setting = SndSettingTable[ seId ];
			if( setting == null || setting.sndPlayer == false ) continue;

			PlayOneShot( seId );
		}

		return ;
	}

	//============================================================================== 
	// 概　要：登録したイベントを停止する
	//--------------
	public virtual void StopSE(int seId)
	{
		if( SEEventGroupList.ContainsKey(seId) == false )	return ;
		
		SEList seList = SEEventGroupList[seId];
		
		for( int i = 0 ; i < seList.nIDList.Count ; ++i )
		{
			seId = seList.nIDList[i];
			SndSetting setting = SndSettingTable[ seId ];
			if( setting == null || setting.sndPlayer == false ) continue;

			Stop( seId );
		}

		return ;
	}
	
	//==============================================================================
	// 概　要：登録したイベントを再生する
	//--------------
	public virtual void PlayTransformSE(int id, Vector3 pos, Quaternion rot)
	{
		if (SEEventGroupList.ContainsKey(id) == false)	return;

		SEList seList = SEEventGroupList[id];

		for (int i = 0; i < seList.nIDList.Count; ++i)
		{
			id = seList.nIDList[i];
			SndSetting setting = SndSettingTable[id];
			if (setting == null || setting.sndPlayer == false) continue;

			PlayTransform(id, pos, rot);
		}

		return;
	}

	//==============================================================================
	// 概　要：サウンドの位置,回転情報を更新する
	//--------------
	public virtual void UpdateTransformSE(int id, Vector3 pos, Quaternion rot)
	{
		if (SEEventGroupList.ContainsKey(id) == false)	return;

		SEList seList = SEEventGroupList[id];

		for (int i = 0; i < seList.nIDList.Count; ++i)
		{
			id = seList.nIDList[i];
			SndSetting setting = SndSettingTable[id];
			if (setting == null || setting.sndPlayer == false) continue;

			UpdateTransform(id, pos, rot);
		}
	}
	
	//==============================================================================
	// 概　要：イベントを再生して、ストップする
	//--------------
	public virtual void PlayToStop( int seId )
	{
		// Both calls run back to back, so each sound's stop is requested right after its start.
		PlaySE(seId);
		StopSE(seId);
	}

	//==============================================================================
	// 概　要：イベント登録処理
	//--------------
    public void RegistSound(string _soundName, int nSoundId, bool lockTransform = false )
    {
		// AIエディタ上にあるオブジェクトのサウンドをこっち側で操作したい
		{
			GameObject gameObject = GameObject.Find(_soundName);
			// GameObject.Find sees only active objects, so a name with no match is never
			// registered and never gets a slot.
			if (gameObject != null )
			{
				NameToEnumIdList.Add(new tagNameToEnumId(_soundName, nSoundId, lockTransform));
			}		
		}
	}
	
	//"SEEnumListは"を設定する場合は、初期化処理をInitする時に
	//初期化処理を呼ぶ「InitHandles()」を忘れないようにしてください
	public void InitHandles()
	{
		// Must run after all registrations, because it reads the list as it is at this moment.
		InitHandles(NameToEnumIdList.Count, NameToEnumIdList.ToArray());
	}
	
	//============================================================================== 
	// 概　要：Init後に呼ぶ必要がある処理
	//--------------
    protected virtual void InitHandles( int maxNum, tagNameToEnumId[] seObjectArray )
    {
		// NameToEnumIdList.Addなんちゃら という処理がInitメソッド内で
		// 親クラスでInitHandlersをキックし登録した要素数をカウントして動的に配列を作る処理
		// 登録順の番号でサウンドを持ち、SEのIDごとにその番号をまとめる
		for (int i = 0; i < maxNum; ++i)
		{
			tagNameToEnumId item = seObjectArray[i];
			GameObject soundObject = GameObject.Find(item.objectName);
			SndSetting setting = new SndSetting();
			// A missing object still gets a slot, but with a null player, which the SE-id methods
			// skip.
			setting.sndPlayer = soundObject != null ? soundObject.GetComponent<SndPlayer>() : null;
			setting.isLockTransform = item.isLockTransform;
			item.getFlag = setting.sndPlayer != null;
			// Pairs (a, 5), (b, 5) and (c, 7) give slots 0, 1 and 2, grouped as 5 → [0, 1] and 7 →
			// [2], so PlaySE(5) plays a and b.
			SndSettingTable[i] = setting;

			SEList seList;
			if (!SEEventGroupList.TryGetValue(item.seID, out seList))
			{
				seList = new SEList();
				seList.nIDList = new List<int>();
				SEEventGroupList[item.seID] = seList;
			}
			seList.nIDList.Add(i);
		}
	}
	
	//==============================================================================
	// 概　要：初期化処理.サウンドはNameToEnumIdListの要素動生成される、なので動的に生成したい場合はここでAddする
	//--------------
	protected virtual void Init()
	{
		// NameToEnumIdList.Addなんちゃら を記載する
	}

	public void DebugShowSoundName(float x, float y, float w, float h)
	{
		string str = "";
		foreach (var item in SndSettingTable)
		{
			if (item.Value.sndPlayer != null &&
				item.Value.sndPlayer.m_soundKey != null &&
				item.Value.sndPlayer.IsPlayingData())
			{
				// The keys of all playing sounds are joined with no separator.
				str += item.Value.sndPlayer.m_soundKey;
			}
		}
		// GUI.Label draws only when called during Unity's OnGUI.
		GUI.Label(new Rect(x, y, w, h), str);
	}
}
