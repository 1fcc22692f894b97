/*
 * Moves its object up in short steps and then snaps it back to the local origin. Play starts a
 * coroutine that moves only once more than 0.1 seconds of unscaled time have gathered. The
 * coroutine ends when local y reaches 0.6 or Stop sets isStop. Replay clears the flag and plays
 * again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RaidScratchNewIconAnimation : MonoBehaviour {
	// 座標の初期位置（ローカル座標）
	private const float 	defX			= 0f;
	private const float 	defY			= 0f;

	// 動作のストップさせるかどうか
	private bool			isStop			= false;


	//--------------------------------------------------
	// animation

	public void Play()
	{
		StartCoroutine( _Play() );
	}
	IEnumerator _Play()
	{
		float				movePixel			= 8f;	// 1秒当たりの移動pixel
		float				intervalSec			= 0.1f;	// 次の移動までの時間間隔
		float				intervalTimer		= 0f;
		
		float				deltaPosY			= 0f;	// 1回の移動量
		float				deltaTimePosY		= 0f;	// 移動量を計算している時間
		
		float				oneLeftTop			= 0f;	// シンボルが移動する最大位置
		const float			oneRightTop			= defX;	// シンボルの移動キャンセルエリア右上
		
		float				lastTime			= Time.realtimeSinceStartup;	// 前フレームの時間
		
		
		// カウント
		oneLeftTop		= defY + 0.1f * 6;	// ６個分移動して戻る

		while(true) {
			// キャンセルがあるかをチェック
			if( isStop ) {
				gameObject.transform.localPosition	= new Vector3( defY , defY , defY );
				break;
			}


			//----------
			// 時差を取得 ＆ 更新
			{
				// Real time since startup ignores Time.timeScale, so the motion continues under a
				// zero time scale.
				deltaTimePosY = (Time.realtimeSinceStartup - lastTime);
				lastTime = Time.realtimeSinceStartup;
			}


			// インターバル制御
			intervalTimer += deltaTimePosY;
			if( intervalTimer <= intervalSec ) {
				yield return 0;
				continue;
			}
			intervalTimer = 0f;

			
			// 移動量
			deltaPosY	= deltaTimePosY * movePixel;
			gameObject.transform.Translate( new Vector3( 0, deltaPosY , 0 ) );
			
			// いどうりょうチェック（１個分の移動を超えていた場合）
			if( gameObject.transform.localPosition.y >= oneLeftTop ) {
				// 移動しすぎた分を補正
				gameObject.transform.localPosition	= new Vector3(defX,defY,0);
				break;
			}
			
			yield return 0;
		}
	}

	public void Stop()
	{
		isStop = true;
	}

	public void Replay()
	{
		isStop = false;
		Play();
	}

}
