/*
 * Keeps the scene's EnemyActBase objects in spawn order, tracks which of them are still alive, and
 * fans group commands out to all of them. Reset calls Initialize, which gathers every EnemyActBase
 * in the scene, sorts them by CreateIndex and builds one Alive entry per enemy. Each entry's idx
 * is the enemy's position in enemyList. DeadEnemy and AliveEnemy change an entry's sort value,
 * then rebuild aliveEnemyIndexSaveList and isLoseAll. The remaining methods loop over enemyList to
 * forward friend-attack, stop, time-up, tutorial and deactivation calls.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// エネミーの管理を行うMB基底クラス.
/// プレイヤーと1:1で生成するようにしてる。(だめ？)
/// (#Review)敵を倒すか、スペルを使用した時にMB破棄したがる人いるけど、ダメ絶対。
/// </summary>
public partial class EnemyManager : MonoBehaviour
{
	//	<Memo>  ゲームマネージャーが確保しているため、enableプロパティを使用してはいけない(実際に挙動不審なのを確認してます)
	//========================
	//="変数"
	//========================
	//""状態管理系""
	/// <summary>
	/// アクティブフラグ.
	/// </summary>
	private bool isActive = false;

	/// <summary>
	/// 全滅フラグ.
	/// </summary>
	private bool isLoseAll = false;
	/// <summary>
	/// True once no Alive entry has a sort of 0 or more; after a reset it is true only if the scene
	/// had no enemies.
	/// </summary>
	public bool IsLoseAll { get { return isLoseAll; } }

	//""オブジェクト管理系""
	/// <summary>
	/// 敵リスト
	/// </summary>
	private List<EnemyActBase> enemyList = null;

	/// <summary>
	/// 生きている敵のリスト.
	/// </summary>
	private List<Alive> aliveList = null;

	/// <summary>
	/// 生きている敵が格納されているサブセットセーブリスト.
	/// </summary>
	private List<int> aliveEnemyIndexSaveList = null;
	
	/// <summary>
	/// カウンター.
	/// </summary>
	private Counter counter = null;

	//""その他""
	/// <summary>
	/// 最後の一匹のの半径.ボスの大きさに依存する.フレンドアタック用.
	/// </summary>
	private float lastEnemyRadius = 0f;
	//------------------------------------------------------------------------------
	// 概　要：True時アクティベート
	//--------------
	public void Active()
	{
		isActive = true;
	}
	// 概　要：FALSE時ディアクティベート
	//--------------
	public void Inactive()
	{
		isActive = false;
	}

	//------------------------------------------------------------------------------
	// 概　要：リセット処理。シーン、ラウンドが変わった時に呼び出される
	//--------------
	public void Reset()
	{
		// Unity also calls a MonoBehaviour method named Reset in the editor when the component is
		// added or reset.
		Initialize();
	}

	//------------------------------------------------------------------------------
	// 概　要：初期化処理
	//--------------
	private void Initialize()
	{
		isActive = false;
		isLoseAll = false;
		lastEnemyRadius = 0f;
		// A new Counter sets the parts count back to zero on every reset.
		counter = new Counter();

		// シーンにいる敵を出現順に並べる
		enemyList = new List<EnemyActBase>(FindObjectsOfType<EnemyActBase>());
		// Sorting makes each list position follow CreateIndex, so the idx values used by DeadEnemy
		// and AliveEnemy refer to spawn order; FindObjectsOfType returns only active objects.
		enemyList.Sort((a, b) => a.enemyParam.CreateIndex.CompareTo(b.enemyParam.CreateIndex));

		CreateAliveEnemyArray();
	}
	
	//------------------------------------------------------------------------------
	// 概　要：終了処理
	//--------------
	private void End(){
		Inactive();
	}

	//------------------------------------------------------------------------------
	// 概　要：生存配列の作成処理
	//--------------
	private void CreateAliveEnemyArray()
	{
		aliveList = new List<Alive>();
		for (int index = 0, max = enemyList.Count; index < max; ++index)
		{
			Alive alive = new Alive();
			alive.idx = index;
			// sort starts equal to idx, so every enemy counts as alive at first.
			alive.sort = index;
			aliveList.Add(alive);
		}
		Sort();
	}

	//------------------------------------------------------------------------------
	// 概　要：敵の死亡通知処理
	//--------------
	public void DeadEnemy(int _idx)
	{
		// A negative sort marks the enemy dead, and Sort leaves it out. With three enemies,
		// DeadEnemy(1) leaves indices 0 and 2, and once all three are marked, IsLoseAll becomes
		// true.
		aliveList[_idx].sort = -1.0f;
		Sort();
	}

	//------------------------------------------------------------------------------
	// 概　要：敵の復活通知処理
	//--------------
	public void AliveEnemy(int _idx)
	{
		// Sets sort back to idx, undoing DeadEnemy for that index.
		CalcAliveSort(_idx);
	}

	//------------------------------------------------------------------------------
	// 概　要：ソート処理
	//--------------
	private void Sort()
	{
		// 生きている敵(sort >= 0)を sort 順にセーブリストへ
		List<Alive> sorted = new List<Alive>(aliveList);
		// Ordering comes from Alive's CompareTo. A copy is sorted so aliveList stays indexed by
		// enemy position, which DeadEnemy and CalcAliveSort rely on.
		sorted.Sort();
		// The list is rebuilt from scratch on every call, never edited in place.
		aliveEnemyIndexSaveList = new List<int>();
		foreach (Alive alive in sorted)
		{
			if (alive.sort >= 0f) aliveEnemyIndexSaveList.Add(alive.idx);
		}
		isLoseAll = aliveEnemyIndexSaveList.Count == 0;
	}

	//------------------------------------------------------------------------------
	// 概　要：復活時ソーティング処理
	//--------------
	private void CalcAliveSort(int _aliveIdx)
	{
		// 出現順の位置に戻す
		aliveList[_aliveIdx].sort = aliveList[_aliveIdx].idx;
		Sort();
	}

	//------------------------------------------------------------------------------
	// 概　要：カウンター加算
	//--------------
	public void AddPartsEnemyCounter()
	{
		counter.PartsEnemy++;
	}

	//------------------------------------------------------------------------------
	// 概　要：ステルスのカウント計算
	//--------------
	public void CalcStealthEnemyCounter()
	{

	}

	//------------------------------------------------------------------------------
	// 概　要：最後の敵さん
	//--------------
	public void CalcLastEnemy( int _enemyIdx )
	{
		Debug.Log("最後の敵さんだよ。" + _enemyIdx );
		// _enemyIdx is an enemyList position. The stored radius is what BeginFriendAttackAll
		// passes on, and it stays 0 after a reset until this runs.
		lastEnemyRadius = enemyList[ _enemyIdx ].radius;
	}

	//------------------------------------------------------------------------------
	// 概　要：フレンドアタックセット
	//--------------
	public void SetFriendAttack( EnemyActBase _targetEnemy )
	{
		for (int index = 0, max = enemyList.Count; index < max; ++index )
		{
			// Compared by GameObject so the target itself is skipped; every other enemy is given
			// the target.
			if (enemyList[index].gameObject != _targetEnemy.gameObject)
			{
				enemyList[index].FriendAttackInitialize( _targetEnemy );
			}
		}
	}
	//------------------------------------------------------------------------------
	// 概　要：フレンドアタックリセット
	//--------------
	public void ResetFriendAttack(EnemyActBase _targetEnemy)
	{
		for (int index = 0, max = enemyList.Count; index < max; ++index)
		{
			if (enemyList[index].gameObject != _targetEnemy.gameObject)
			{
				// Uses the same skip rule as SetFriendAttack, resetting every enemy except the
				// target.
				enemyList[index].FriendAttackReset();
			}
		}
	}

	//------------------------------------------------------------------------------
	// 概　要：最後の一匹
	//--------------
	public void SetInactiveAll()
	{
		// 一体だけは起動した状態のまま動かし続けたい
		int encounterEnemyId =  StageManager.GetInstance().GetEncounterEnemyId();

		for (int index = 0, max = enemyList.Count; index < max; ++index )
		{
		
			// Enemies that refuse deactivation on the final attack are left alone before any other
			// check.
			if ( enemyList[index].CanSetInactiveOnFinalAttack() == false )	continue ;
			
			
			// Applies only when the encounter id is a valid table index and that entry's round
			// number is 1 or less. In that case, every enemy except the one whose CreateIndex
			// equals the encounter id is skipped, so only that one can reach SetInactive.
			if( (  0 <= encounterEnemyId && encounterEnemyId < EnemiesTable.EnemiesTable.gEnemiesTable.Count  )
			  && EnemiesTable.EnemiesTable.gEnemiesTable[ encounterEnemyId ].round.GetNumber() <= 1
			  )
			{
				// 最終ラウンドの排他処理
				
				// 最終ラウンドの場合は一体だけ残らないなら処理を抜ける
				if( enemyList[index].enemyParam.CreateIndex != encounterEnemyId )	continue;
			}
			
			// 自分自身の利敵チェック
			if (enemyList[index].enemyParam.DataTable.info.forceCounterAttack)  {continue;}
			
			
			//ステルスで隠れている敵も倒されてしまうため、個別の無効化フラグで判定する
			if (enemyList[index].m_bDisableSetInactiveAll == false)
				enemyList[index].SetInactive();
            
		}
	}

	//------------------------------------------------------------------------------
	// 概　要：フォースカウンターセット
	//--------------
	public void SetForceIdleActionAll()
	{
		for (int i = 0; i < enemyList.Count; ++i)
		{
			enemyList[i].SetForceIdleAction();
		}
	}

	//-------------------------------------------------------------------
	// 概要	：全てのエネミーを停止(ロジックを止める)
	// 備考	：無敵効果を止める（デバッグ）
	// 引数	：[param]（日本語）
	//-------------------------------------------------------------------
	public void SetStopAll( bool stop )
	{
		for( int i = 0; i < enemyList.Count; ++i )
		{
			EnemyActBase eab = enemyList[i];
			if( null == eab )	continue;
			// Null entries are skipped; Unity's null comparison also matches destroyed objects.
			eab.isStop = stop;
		}
	}

	//-------------------------------------------------------------------
	// 概要	：全てのエネミーのAI思考中を停止
	// 備考	：Stop時に出現することのできるスペルが使用できないように処理
	// 引数	：[param]（日本語）
	//-------------------------------------------------------------------
	public void SetDisableUpdateAIThikingAllEenemy( bool bEnable )
	{
		for( int i = 0; i < enemyList.Count; ++i )
		{
			EnemyActBase eab = enemyList[i];
			if( null == eab )	continue;
			// The argument is inverted: passing true calls SetDisableUpdateAIThiking(false).
			eab.SetDisableUpdateAIThiking( !bEnable );
		}	
	}

	//------------------------------------------------------------------------------
	// 概　要：フレンドアタック準備設定
	//--------------
	public void PrepareFriendAttackAll()
	{
		for(int i = 0; i < enemyList.Count; ++i )
		{
			enemyList[i].friendAttackActor.PrepareFriendSpell();
		}
	}

	//------------------------------------------------------------------------------
	// 概　要：フレンドアタック開始設定
	//--------------
	public void BeginFriendAttackAll()
	{
		for (int i = 0; i < enemyList.Count; ++i)
		{
			// Every enemy receives the radius recorded by CalcLastEnemy, which is 0 if
			// CalcLastEnemy has not run since the last reset.
			enemyList[i].friendAttackActor.BeginFriendSpell( lastEnemyRadius );
		}
	}
	//------------------------------------------------------------------------------
	// 概　要：フレンドアタック終了設定
	//--------------
	public void EndFriendAttackAll()
	{
		for( int i = 0; i < enemyList.Count; ++i )
		{
			enemyList[ i ].friendAttackActor.EndFriendSpell();
		}	
	}

	//------------------------------------------------------------------------------
	// 概　要：全タイムアップ処理
	//--------------
	public void ProcessTimeUpAll()
	{
		for (int index = 0, max = enemyList.Count; index < max; ++index )
		{
			enemyList[index].TimeUpInactive();
		}
	}
	//------------------------------------------------------------------------------
	// 概　要：時間切れ強制終了
	//--------------
	public void TimeupEnd()
	{
		// Only deactivates the manager; the enemies themselves are not touched here.
		End();
	}
	//------------------------------------------------------------------------------
	// 概　要：チュートリアルが終了
	//--------------
	public void SetTutorialEnd()
	{
		for (int index = 0, max = enemyList.Count; index < max; ++index)
		{
			enemyList[index].TutorialEnd();
		}
	}

	//====================
	// 敵一匹分のデータ構造
	//====================
	private partial class Alive : System.IComparable<Alive>
	{
		/// <summary>
		/// Position of the enemy in enemyList, fixed when the entry is created.
		/// </summary>
		public int idx;
		/// <summary>
		/// Equal to idx while the enemy is alive and -1 once it is dead; Sort keeps only entries
		/// with a sort of 0 or more.
		/// </summary>
		public float sort;
	}

	//============================
	// カウンター一式
	//============================
	private class Counter
	{
		/// <summary>
		/// Incremented by AddPartsEnemyCounter and zeroed by each reset.
		/// </summary>
		private int partsEnemy;
		private int stealthEnemy;
		//------------------------------------------------------------------------------
		public int PartsEnemy { get{return partsEnemy;} set{partsEnemy=value;}}
		public int StealthEnemy { set{stealthEnemy=value;}}
	}
}
