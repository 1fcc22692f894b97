/*
 * Builds the enemies of an encounter. CreateEnemies makes one child object per information entry,
 * in list order, and then calls Reset and Active. Each object gets an Animation component, a child
 * carrying a DifferentialAnimHandler, an EntityEnemy, and an action component chosen by type name.
 */
using UnityEngine;

/// <summary>
/// エネミーの生成: エンカウント情報の敵ごとに EntityEnemy と EnemyAct_(敵ID) を作る.
/// </summary>
public partial class EnemyManager
{
	//------------------------------------------------------------------------------
	// 概　要：エンカウントの敵を生成して、管理を始める
	//--------------
	public void CreateEnemies(Parameter.Enemy.Encount _encount)
	{
		// The list position becomes each enemy's CreateIndex. An empty list creates nothing but
		// still runs Reset and Active.
		for (int index = 0, max = _encount.InformationList.Count; index < max; ++index)
		{
			CreateEnemy(_encount.InformationList[index], index);
		}
		Reset();
		Active();
	}

	//------------------------------------------------------------------------------
	// 概　要：敵一匹の生成. 行動は EnemyAct_(元の敵IDの4桁)、モデルは空のプレースホルダ
	//--------------
	private EntityEnemy CreateEnemy(Parameter.Enemy.Information _information, int _createIndex)
	{
		// The ID is zero-padded to four digits, so ID 316 gives EnemyAct_0316. Type.GetType with a
		// bare name searches only the calling assembly and mscorlib.
		string actName = "EnemyAct_" + _information.EnemyIDOrigin.ToString("D4");
		System.Type actType = System.Type.GetType(actName);
		// A missing type, or one not derived from EnemyAct, falls back to the plain EnemyAct, so
		// the enemy is still built.
		if (actType == null || !typeof(EnemyAct).IsAssignableFrom(actType))
		{
			Debug.LogWarning("EnemyManager - CreateEnemy - [" + actName + "] is not an enemy action");
			actType = typeof(EnemyAct);
		}

		GameObject enemyObject = new GameObject(actName);
		enemyObject.transform.parent = transform;
		enemyObject.AddComponent<Animation>();
		GameObject differential = new GameObject("DifferentialAnimation");
		differential.transform.parent = enemyObject.transform;
		differential.AddComponent<DifferentialAnimHandler>();

		EntityEnemy entity = enemyObject.AddComponent<EntityEnemy>();
		entity.characterModelObject = enemyObject;
		EnemyAct act = (EnemyAct)enemyObject.AddComponent(actType);
		// The index is set before entity.Init runs, so it is already in place when the entity
		// receives the action.
		act.enemyParam.CreateIndex = _createIndex;
		entity.Anime = new EnemyAnime();
		entity.SE = new EnemySE();
		entity.Init(act);
		return entity;
	}
}
