/*
 * Fills the raid scratch menu. UpdateMenu starts a coroutine that first refreshes three web
 * response data sets one after another. It then swaps in the banner image of the HIHI event while
 * that event runs, and finally calls UpdateKingUI and UpdateBonusUI in that order. Both read event
 * lists, icon data and play records from ScratchDataManager. UpdateKingUI covers the HIHI event's
 * medal count and play maximum, and UpdateBonusUI covers the SYO event's point counter and the
 * sprite of each bonus button.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Parameter;

public class RaidScratchMenu : MonoBehaviour {

	// ボタンのスプライト
	public AtlasSprite atlasLeftButton;
	// 共通ボタン
	public AtlasSprite atlasRightButton;

	// ボタン共通画像
	public GameObject objBanner;


	// けっせき
	public GameObject objBonusUI;
	public TextMesh textBonusPointTitle;
	public TextMesh textBonusPoint;


	// ラピだら
	public GameObject		objKingUI;
	public TextMesh			textKingRappyMedal;
	public AtlasSprite		atlasPlayKingButton;
	public GameObject		objKingButtonEffect;


	// 次へお進みくださいり
	public GameObject	objStepUp;
	public TextMesh		textNextStepUp;
	public TextMesh		textNowStep;

	public TextMesh		textStageMax;


	// プレイボタン
	public GameObject[]	objPlayBonusButton;
	public AtlasSprite[]atlasPlayBonusButton;
	public GameObject[]	objBonusButtonEffect;
	public TextMesh[]	textPricePoint;

	/// <summary>
	/// UpdateKingUI also writes textNextStepUp, putting the start time there while the HIHI event
	/// has not begun.
	/// </summary>
	public void UpdateMessage( string message ) {
		this.textNextStepUp.text	= message;
	}


	// 右側ボタン
	public void TrgRightButton()
	{
	}
	/// <summary>
	/// Select and Release only swap the sprite between its pressed and normal names.
	/// </summary>
	public void SelectRightButton( )
	{
		atlasRightButton.SpriteName	= "select_shop_button";
	}
	public void ReleaseRightButton()
	{
		atlasRightButton.SpriteName	= "shopping_button";
	}



	// 左側ボタン
	public void TrgLeftButton()
	{

	}
	public void SelectLeftButton( )
	{
		atlasLeftButton.SpriteName	= "select_result_button";
	}
	public void ReleaseLeftButton()
	{
		atlasLeftButton.SpriteName	= "check_result_button";
	}

	/*
	 * メニューの表示を更新
	 */
	public void UpdateMenu() {
		// とりあえず即呼び
		StartCoroutine( _UpdateMenu() );
	}

	IEnumerator _UpdateMenu() {
		// 各ブロックを更新
		yield return StartCoroutine( GameWebAPI.RespDataMA_RaidScratchList.Instance.Updata() );
		yield return StartCoroutine( GameWebAPI.RespDataUS_RaidScratch.Instance.Updata() );
		yield return StartCoroutine( GameWebAPI.RespDataMA_RaidScratchPlayList.Instance.Updata() );


		// スプライト
		Sprite	batterSprite = null;

		// スプライトネーム
		string	strSpriteURL = null;
		string	strSpriteName = null;

		Parameter.RaidScratch.RaidScratchList 				scratchList		= null;
		GameWebAPI.RespDataMA_RaidScratchList.RaidScratch	scratchData		= null;

		Def.RAIDSCRATCH_TYPE objType;



		objType = Def.RAIDSCRATCH_TYPE.HIHI;
		scratchList	= ScratchDataManager.Instance.GetSelectEvents( objType );
		if( scratchList != null ) {
			// 現在進行形かをチェック
			if( scratchList.isBetweenTime() ) {
				// scratchData is fetched only while the event runs. Otherwise it stays null and no
				// banner is loaded.
				scratchData = ScratchDataManager.Instance.GetMaster( scratchList );

				if( !string.IsNullOrEmpty( scratchData.image ) ) {
					// ボタンの切り替え画像をセット
					strSpriteURL = ResourceURL.GetEtcImageURL( scratchData.image );
					yield return StartCoroutine( AssetBundleManager.downloadSprite( strSpriteURL, (Sprite spr) => { batterSprite = spr; } ) );
				
					// A failed download leaves batterSprite null, and the current banner stays in
					// place.
					if( batterSprite != null ) {
						this.objBanner.GetComponent<SuperBanner>().sprite = batterSprite;
					}
				}
			}
		}

		// Both run after the banner step, even when no HIHI event exists.
		UpdateKingUI();

		UpdateBonusUI();
	}

	/*
	 * ラピだらの表示を更新
	 */
	void UpdateKingUI() {
		Parameter.RaidScratch.RaidScratchList 				scratchList		= null;
		GameWebAPI.RespDataMA_RaidScratchList.RaidScratch	scratchData		= null;

		Def.RAIDSCRATCH_TYPE objType;
		
		Parameter.RaidScratch.BonusPlayList					playList		= null;
		GameWebAPI.RespDataMA_ScratchPlayList.BonusPlay		playData		= null;

		Parameter.RaidScratch.IconData iconData;


		objType = Def.RAIDSCRATCH_TYPE.HIHI;
		scratchList	= ScratchDataManager.Instance.GetSelectEvents( objType );
		// With no HIHI event nothing in the king UI is touched, so it keeps its previous text and
		// sprites.
		if( scratchList == null ) {
			return;
		}

		if( scratchList.isBetweenTime() ) {
			// Outside the event period scratchData stays null and is passed as null to
			// GetRappyPoint below.
			scratchData = ScratchDataManager.Instance.GetMaster( scratchList );
		}

		// 現在進行形かをチェック
		if( !scratchList.isBetweenTime() ) {
			// 非アクティブ表示に
			// スクラッチ開始時間を表示
			this.objKingButtonEffect.GetComponent<Renderer>().enabled = false;
			this.atlasPlayKingButton.SpriteName	= "red_shadow_button";
			this.textKingRappyMedal.text = "";
			this.textNextStepUp.text = Localization.Get("Scratch_Start") + TimeUtility.convertTimeLocal(scratchList.OpenInfo.sdate);
		}

		// ラピだらのプレイ数を取得
		// 解析
		iconData = scratchList.GetIconData( 0 );
		if( iconData != null ) {

			// 解析
			playList	= ScratchDataManager.Instance.GetRappyPoint( iconData.listID , scratchData );
			playData	= ScratchDataManager.Instance.GetLapiFromID( playList );
			// Clamps the used count at 0, so a negative count shows as "x 0".
			long nowMedalUs = Mathf.Max(playList.UsNum,0);

			// しきかされた数の表示
			this.textKingRappyMedal.text	= "x " + nowMedalUs.ToString();
			// ラピだらの回数をセット
			this.textStageMax.text			= playData.max.ToString();
		}
		else {
			// XX枚目以降無効です
			this.textStageMax.text	= "0";
		}
	}

	/*
	 * けっせきの表示を更新
	 */
	void UpdateBonusUI() {
		Parameter.RaidScratch.RaidScratchList 				scratchList		= null;

		Def.RAIDSCRATCH_TYPE objType;
		
		Parameter.RaidScratch.BonusPlayList					playList		= null;
		GameWebAPI.RespDataMA_ScratchPlayList.BonusPlay		playData		= null;

		Parameter.RaidScratch.IconData iconData;


		// 回す回数
		int nowCount = 0;

		//　しょぼんシリーズ
		objType = Def.RAIDSCRATCH_TYPE.SYO;

		// けっせき用ユーアイの表示切替
		this.objBonusUI.SetActive(false);

		scratchList	= ScratchDataManager.Instance.GetSelectEvents( objType );
		if( scratchList == null ) {
			return;
		}

		// 開催中かを調べる
		if( scratchList.isBetweenTime() ) {
			// けっせき用ユーアイの表示切替
			this.objBonusUI.SetActive(true);

			// ポイントカウント
			iconData	= scratchList.GetIconData(nowCount);
			// Icon 0 of the SYO event carries the point counter.
			playList	= ScratchDataManager.Instance.GetBonusPointFromPlayID( iconData.listID );
			playData	= ScratchDataManager.Instance.GetBonusPointFromData( playList );

			// まだ遊べるかをチェック
			if( playList == null || playList.UsNum < playData.max ) {
				textBonusPoint.text = ( ( playList != null ? playList.UsNum : 0 ) + 1 ).ToString()+"/"+playData.max.ToString();
			}
			else {
				textBonusPoint.text = "x" + ( playList.UsNum ).ToString();
				this.atlasPlayBonusButton[nowCount].SpriteName	= "fuchi_others";
			}
		}
		nowCount += 1;




		// Icons from 1 on are the bonus buttons. Index i addresses textPricePoint,
		// atlasPlayBonusButton and objBonusButtonEffect alike.
		for( int i = 1 ; i < scratchList.IconNum ; i++ ) {
			nowCount = i;

			// アイコンに投入されているボーナスコンプ（この場合はリングになってしもた）
			iconData = scratchList.GetIconData( nowCount );
			if( iconData != null ) {
				// 解析
				playList = ScratchDataManager.Instance.GetBonusPointFromPlayID( iconData.listID );
				playData = ScratchDataManager.Instance.GetBonusPointFromData( playList );

				// 現在進行形かをチェック
				if( scratchList.isBetweenTime() ) {
					// XポイントでXまでプレイ
					this.textPricePoint[i].text	= playData.cmp.ToString() + Localization.Get("Scratch_Point");
				}
				else {
					this.textPricePoint[i].text	= "";
				}


				// プレイしていて、１以上プレイ
				if( playList == null || playList.UsNum < 1 || playList.PlayNum < 1 ) {
					// 一回もプレイしていない場合

					// まだ透明にさせることが出来るかをチェック
					if( i-1 > -1 && nowCount+1 < scratchList.IconNum ) {
						// それまでの？？があるかをチェック
						iconData = scratchList.GetIconData( i - 1 );
						playList = ScratchDataManager.Instance.GetBonusPointFromPlayID( iconData.listID );
						if( playList != null ) {
							if(  1 <= playList.UsNum ) {
								this.atlasPlayBonusButton[i].SpriteName = "white_frame_button";
								this.objBonusButtonEffect[i].GetComponent<Renderer>().enabled = true;
								continue;
							}
						}
					}

					// すたんばい状態に
					this.atlasPlayBonusButton[i].SpriteName = "hover_enter_button";
					this.objBonusButtonEffect[i].GetComponent<Renderer>().enabled = false;
					continue;
				}
				// 一回でもプレイしている場合


				// クリア状態の判定
				if( playData.max <= playList.UsNum ) {
					// もう遊べない
					this.atlasPlayBonusButton[i].SpriteName = "check_result_button";
					continue;
				}
				// まだ遊べる

				// 現在プレイ出来るかのチェック
				if( scratchList.isBetweenTime() ) {
					// まだ遊べるよ
					this.atlasPlayBonusButton[i].SpriteName = "select_result_button";
				}
				else {
					// 現在は開催期間外です。
					this.atlasPlayBonusButton[i].SpriteName = "check_result_button";
				}

			}
			else {
				// Without icon data the button is hidden and made untappable, and the shared bonus
				// title and point texts are also blanked.
				this.textPricePoint[i].text	= "";
				this.atlasPlayBonusButton[i].SpriteName = "hover_on_button";
				this.textBonusPointTitle.text = "";
				this.textBonusPoint.text = "";
				this.atlasPlayBonusButton[i].transform.GetComponent<Renderer>().enabled		= false;
				this.objPlayBonusButton[i].GetComponent<BoxCollider>().enabled			= false;
				this.objBonusButtonEffect[i].GetComponent<Renderer>().enabled				= false;
			}
		}
	}
}
