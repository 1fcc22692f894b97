/*
 * Holds enemy sound effects shared across races in m_CommonSEDict, keyed by eEnemyCommonSE, and
 * plays, stops, moves and tears them down. The constructor and Initialize do not fill the
 * dictionary, so it stays null unless a derived class assigns it, and every method checks for null
 * first. raceNameTable maps lowercase race names to EnemyRaceID values.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// エネミー共通SE
/// </summary>
public class EnemyCommonSE {

	#region 定数
	/// <summary>
	/// エネミー共通SEプレハブの格納先のパス
	/// </summary>
	private const string ENEMY_COMMON_SE_PREFAB_BASE_PATH = "Prefab/EnemySE/";
	#endregion

	#region 列挙型 (EnumClass) 
	/// <summary>
	/// 全プレイヤー共通の判定グループ
	/// </summary>
	public enum EnemyRaceID
	{
		/// <summary>
		/// Min is -1, so Darker is 0 and Max is 8, one past Generic.
		/// </summary>
		Min = -1,
		Darker,
		Native,
		Machine,
		Dragon,
		Another,
		Chimera,
		All,
		Generic,
		Max
	}

	/// <summary>
	/// エネミー共通SEIDのenum
	/// </summary>
	public enum eEnemyCommonSE
	{
		eMin = -1,

		/// <summary>
		/// eDead is 0 and eMax is 1, so this is the only sound slot.
		/// </summary>
		eDead,

		eMax
	}
	#endregion

	#region 変数
	/// <summary>
	/// エネミー共通SEのプレハブ
	/// </summary>
	protected GameObject m_goEnemyCommonSEPrefab = null;

	/// <summary>
	/// エネミー共通SE設定
	/// </summary>
	protected Dictionary< eEnemyCommonSE, SndSetting > m_CommonSEDict = null;

    private GameObject entity;
    private EnemyRaceID enemyRaceID = EnemyRaceID.Min;

    /// <summary>
    /// Each value is an EnemyRaceID cast to int; Generic has no name in this table.
    /// </summary>
    static private Dictionary<string, int> raceNameTable = new Dictionary<string, int>() //	エネミー種族IDにはこのArrayの添え字を使用するため、このArrayを改変してはならない
											{
												//	ダークライヤー	：	やみ
												{"darker",	(int)EnemyRaceID.Darker},
												//	ネイティブ		：	ひと族
												{"native",	(int)EnemyRaceID.Native},
												//	マシン			：	まもの
												{"machine",	(int)EnemyRaceID.Machine},
												
												//	ますたー用ひな形
												//	ドラゴン		：	
												{"dragon",	(int)EnemyRaceID.Dragon},
												//	アザー			：
												{"another",	(int)EnemyRaceID.Another},
												//	キメラ			：	
												{"chimera",	(int)EnemyRaceID.Chimera},
												//	オール			：	
												{"all",		(int)EnemyRaceID.All},
											};
	#endregion

	#region プロパティ
	private GameObject Entity						{set{entity=value;}}
	#endregion
	
	#region Constructor/Destructor
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public EnemyCommonSE(GameObject _enemyObject)
    {

	}
	/// <summary>
	/// initエネミー種族ID
	/// </summary>
	public EnemyRaceID m_eEnemyRaceID				{get;private set;}

	#endregion

	#region 関数
	/// <summary>
	/// 初期化処理
	/// </summary>
	public void Initialize(string sEnemyRaceName)
    {
	}
	/// <summary>
	/// 更新関数
	/// </summary>
    public virtual void UpdatePosition(Vector3 pos)
	{
		if( m_CommonSEDict == null )	return ;

		foreach( var kvp in m_CommonSEDict )
		{
			if( kvp.Value.sndPlayer == null )	continue ;

			// Moves each player's GameObject to the given position; entries without a player are
			// skipped.
			kvp.Value.sndPlayer.transform.position = pos;
		}
	}
	
	/// <summary>
	/// 終了処理
	/// </summary>
	public void Exit()
    {
		if( m_CommonSEDict != null )
		{
			foreach ( var kvp in m_CommonSEDict )
			{
				if( kvp.Value.sndPlayer == null )	continue;
				
				kvp.Value.sndPlayer.ReqStop();
				// Stops each player before destroying it. Destroy on a component removes only the
				// SndPlayer, and the dictionary keeps its entries.
				UnityEngine.GameObject.Destroy( kvp.Value.sndPlayer );
			}
		}
	}

	/// <summary>
	/// 初期化
	/// </summary>
	protected virtual void Init()
	{
		
	}
	/// <summary>
	/// 終了直前
	/// </summary>
	protected virtual void PreExitMain()
	{
	}
	/// <summary>
	/// 個別音 消失SE
	/// </summary>
	public virtual void ReqPlayDeadSE()
	{
		if( m_CommonSEDict == null )	return ;
		// Whenever the dictionary exists it must contain eDead, because the indexer is used
		// without a key check.
		if( m_CommonSEDict[ eEnemyCommonSE.eDead ].sndPlayer == null )	return ;
		if( m_CommonSEDict[ eEnemyCommonSE.eDead ].IsEnablePlay == false )	return ;
		m_CommonSEDict[ eEnemyCommonSE.eDead ].sndPlayer.PlayOneShot();
	}
	/// <summary>
	/// 個別音 消失SE
	/// </summary>
	public virtual void ReqStopDeadSE()
	{
		if( m_CommonSEDict == null )											return ;
		if( m_CommonSEDict[ eEnemyCommonSE.eDead ].sndPlayer == null )		return ;
		if( m_CommonSEDict[ eEnemyCommonSE.eDead ].IsEnablePlay == false )	return ;
			
		m_CommonSEDict[ eEnemyCommonSE.eDead ].sndPlayer.ReqStop();
	}
	/// <summary>
	/// SE停止処理
	/// </summary>
	public virtual void ReqStopAll()
	{
		if( m_CommonSEDict == null )	return ;
		foreach( var kvp in m_CommonSEDict )
		{
			var Setting = kvp.Value;
			if( Setting.sndPlayer == null )	continue;
			// Unlike Exit, which stops every player, this skips entries whose IsEnablePlay is
			// false.
			if( Setting.IsEnablePlay == false )	continue;

			Setting.sndPlayer.ReqStop();
		}
	}
	#endregion /* Public Method */

	#region class /* SndSetting */
	/// <summary>
	/// SE設定
	/// </summary>
	protected class SndSetting
	{
		// サウンドのプレイヤー
		public SndPlayer sndPlayer = null;
		// Updateでサウンド再生を有効にするか
		public bool IsEnablePlay = false;
	}
	#endregion
}
