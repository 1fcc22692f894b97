/*
 * Manages the row of scratch shortcut slots. SetUpShortcutIcon gives each slot its event ID, then
 * shows the frame of each running scratch and hides the icon of each one not running. UpdateFrame
 * reruns it after five seconds, and UpdateMessage forwards text to the menu on slot 0.
 */
using UnityEngine;
using System.Collections;

public class RaidScratchShortcutList : MonoBehaviour {


	public GameObject[]	objShortcutList;


	public void UpdateMessage( string message ) {
		if( this.objShortcutList[0] != null ) {
			this.objShortcutList[0].GetComponent<RaidScratchMenu>().UpdateMessage( message );
		}
	}

	/*
	 * ショートカットリスト
	 */
	public void SetUpShortcutIcon() {
		Parameter.RaidScratch.RaidScratchList list;
		int listNum;

		int nowStage		= Parameter.RaidScratch.UIData.INITIAL_STAGE_FLG;
		int nextStage		= Parameter.RaidScratch.UIData.INITIAL_STAGE_FLG;


		// 今回まではたった事があるガチャリストを更新
		Parameter.NetworkHeader.Get.updateOldScratchIds();

		// セットしてあるフレームの入っているものをぶち込む
		for( int i = 0 ; i < objShortcutList.Length ; i++ ) {
			// Slot i maps to gacha type i+1. Slots with no matching stage keep their previous
			// event ID.
			list	= ScratchDataManager.Instance.GetStageFromType( ScratchDataManager.Instance.GetGachaType( i + 1 ) );
			if( list != null ) {
				// データを渡す
				objShortcutList[i].GetComponent<RaidScratchShortcut>().SetUp( (int)list.EventID );
			}
		}



		// 効果のある現在のスクラッチに設定
		for( int i = 0 ; i < objShortcutList.Length ; i++ ) {
			// 最大レコードの取得
			listNum		= ScratchDataManager.Instance.GetScratchListNum();

			// ガチャ情報を取得する
			list		= ScratchDataManager.Instance.GetScratchList( i );

			// 開催中
			if( list.isBetweenTime() ) {
				// オフにする
				int localID;
				int localType;

				// 次お呼びガチャまでループ
				for( int j = 0 ; j < listNum ; j++ ) {
					// data is read at indexes 1 to listNum, so it must hold listNum+1 entries.
					// Only slot i's frame is switched, off on each pass and on below, so a running
					// scratch ends with its frame shown.
					localID		= (int)Parameter.RaidScratch.RaidScratchData.data[ j + 1 ].ID;
					localType	= (int)Parameter.RaidScratch.RaidScratchData.data[ j + 1 ].ConditionBonus.type;
					for( int k = 0 ; k < objShortcutList.Length ; k++ ) {
						if( i == k )
							objShortcutList[k].GetComponent<RaidScratchShortcut>().SetVisibleFrame(false);
					}
				}


				// このガチャを現在開催中にする
				objShortcutList[i].GetComponent<RaidScratchShortcut>().SetVisibleFrame( true );
			}
			else {
				// Nothing here switches an icon back on, so a hidden icon stays hidden on later
				// updates.
				objShortcutList[i].GetComponent<RaidScratchShortcut>().SetVisibleIcon( false );
			}
		}
	}

	public void UpdateFrame() {
		// 5秒後にアップデート
		StartCoroutine( _UpdateFrame() );
	}
	IEnumerator _UpdateFrame() {
		yield return new WaitForSeconds( 5f );
		SetUpShortcutIcon();
	}
}
