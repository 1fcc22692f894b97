/*
 * A tutorial player in TutorialScratch that always answers true from isTutorial and does nothing
 * in Setup or finishTutorial.
 */
using UnityEngine;

namespace TutorialScratch
{
	public class TU_02 : GlobalTutorial.Player
	{
		//-------------------------------
		/**
		 * 初期化
		 * ビューを差し込む前に呼ばれる
		 */
		//-------------------------------
		protected override void Setup ()
		{
		}
		protected override bool isTutorial()
		{
			return true;
		}

        //-------------------------------
		/**
		 * チュートリアル終了
		 * 
		 */
		//-------------------------------
		protected override void finishTutorial()
		{
		}
    }
}
