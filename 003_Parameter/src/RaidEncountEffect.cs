/*
 * Raid encounter panel whose SetupParameter takes a category and a uint enemy ID; two dictionaries
 * map those keys to strings and both start null.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// レイドのエンカウントUI
/// </summary>
public class RaidEncountEffect : MonoBehaviour
{
	/// <summary>
	/// The values are set explicitly, so None is 0 and default(AnotherTypeCategory) is None.
	/// </summary>
	public enum AnotherTypeCategory
	{
		None	=	0,
		Small	=	1,
		Large	=	2,
		Brutality	=	3,
		Singular	=	4,
		TypeC	=	5,
	}

	public GameObject	EnemyNameTexture	=	null;

	public GameObject	ShoulderNameTexture	=	null;

	public GameObject	ShoulderNameObject	=	null;

	private Dictionary< uint, string >	EnemyNameTextureMap	=	null;
	private Dictionary< RaidEncountEffect.AnotherTypeCategory, string > ShoulderNameTextureMap	=	null;

	/// <summary>
	/// 指定したとおりにセットアップ
	/// </summary>
	/// <param name="_AnotherTypeCategory"></param>
	/// <param name="_EnemyID"></param>
	public void SetupParameter( AnotherTypeCategory _AnotherTypeCategory, uint _EnemyID )
	{
	}
}
