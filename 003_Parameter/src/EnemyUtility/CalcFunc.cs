/*
 * An empty class whose only member is a parameterless constructor.
 */
using UnityEngine;





//=========================static====================================
namespace EnemyUtility
{
	/// <summary>  
	/// 算出したい計算の集まり
	/// </summary>  
	public class CalcFunc
	{
		public CalcFunc()
		{
		}
	}
}
