/*
 * Rotates a banner through several textures. SetUpAutoChangeBanner wraps a single path into a list
 * when none is given, then restarts loading. While autoChangeFlg is set, Update shows the next
 * texture each time the interval passes, wrapping to the first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class SuperBanner : MonoBehaviour {

	public SpriteRenderer		sprite;
	private string				localPath	= null;
	private string				directory	= null;
	private string				fileName	= null;
	private Texture				texture		= null;

	private List<Texture>		textureList;	// 複数のテクスチャ
	private List<string>		fileNameList;	// ファイル名リスト

	private bool				autoChangeFlg = false;			// 自動切替

	private TimeSpan			diffTimeSpan;
	private int					showIndex;


	//-------------------------------------------------------
	// Use this for initialization

	public void SetUpAutoChangeBanner( string _localPath = null,List<string> _filePath = null ) {
		if( _filePath == null ) {
			_filePath = new List<string>();
			_filePath.Add( _localPath );
		}

		StopLoad();
		StartCoroutine( _SetUpAutoChangeBanner( _localPath , _filePath ) );
	}



	/*
	 * テクスチャを開放する
	 */
	public void DeleteTexture( List<string> _filePathList ) {

		// ディレクトリ作成
		CreateDirectory();

	}

	public void StopLoad()
	{
		this.texture	= null;
	}


	/*
	 * ２番目以降の切り替えをする処理
	 */
	void Update () {
		if (this.autoChangeFlg) {

			this.diffTimeSpan	= DateTime.Now - this.startTimeSpan;
			// Seconds is the 0–59 seconds component of the TimeSpan, not its total length.
			if( this.diffTimeSpan.Seconds > SWITCHING_ADDRESS_BANNER_INTERVAL ) {
				this.startTimeSpan	= DateTime.Now;
				this.showIndex ++;
				// With three textures the index runs 0, 1, 2, 0. textureList must not be empty
				// here.
				if(this.showIndex >= this.textureList.Count) {
					this.showIndex = 0;
				}
				
				this.sprite.material.mainTexture = this.textureList[this.showIndex];
			}
		}
	}


	/*
	 * ディレクトリ作成
	 */
	void CreateDirectory() {

	}

	/*
	 *　ファイルをセーブしておく
	 */
	void SaveResource() {
	}


	/*
	 * ファイルを読み込む
	 */
	void LoadResource() {

	}
}
