/*
 * ライブラリと合わせてお使い下さい
 * NOTE:この中にあるのは共通で使う奴
 * NOTE:クラス毎に使うやつはビルダーの方に書いても良いし、ヘルパー専用の奴を作っても良い
*/
using UnityEngine;

public class EffectHelper
{
	public static void MoveNormal(Vector3 _pos, Vector3 _vec, int _index, float _speed = 1.0f)
	{
		return;
	}
	
	
	/// <summary>
	/// Takes a MOVE_TYPE and a change point on top of MoveNormal's position, vector, index and
	/// speed.
	/// </summary>
	public static void Move(Vector3 _pos, Vector3 _vec, int _index, MOVE_TYPE _type, float _changePoint, float _speed = 1.0f)
	{
		return;	
	}
	
	public static void MoveWithTimeCare(Vector3 _pos,Vector3 _vec,int _index,MOVE_TYPE _type,float _changePoint,float _speed = 1.0f)
	{
		return;	
	}
	
	public static void MoveWithProgress(Vector3 _pos,Vector3 _vec,int _index)
	{
		return;	
	}
	
	/// <summary>
	/// Maps one float rate to another; MoveWithProgressFunc takes one as its _func argument.
	/// </summary>
	public delegate float GetRateRoutine(float rate);
	public static void MoveWithProgressFunc(Vector3 _pos, Vector3 _vec, int _index, GetRateRoutine _func)
	{
		return;	
	}
	
	
	//加速度移動タイプ
	public enum MOVE_TYPE
	{		
		NORMAL,//滑らかに
		ACCELERATION,//急に
		ACCELERATIONx2,//急に
		DECELERATION,//急にがくっ
		DECELERATIONx2,//急にがくっ
	};
		
}
