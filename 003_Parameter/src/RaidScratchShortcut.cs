/*
 * Holds one scratch shortcut. SetUp stores the event ID, and the two SetVisible methods toggle the
 * frame and icon renderers, returning quietly when the reference is unset. SetScratchIcon picks
 * the sprite name from the list's scratch type.
 */
using UnityEngine;

public class RaidScratchShortcut : MonoBehaviour {
	
	public AtlasSprite			atlasIcon;
	public AtlasSprite			atlasFrame;
	public StretchAtlasSprite	atlasFunBase;
	public TextMesh				textFunCount;
	public TextMesh				textName;


	/*
	 * このスクリプトが必要とするパラメータのデータ
	 */
	Parameter.RaidScratch.RaidScratchList	scratchList	= null;


	private int eventID;


	// Use this for initialization
	public void SetUp( int _eventID ) {
		// パラメータ確保
		this.eventID	= _eventID;
	}

	/*
	 * フレームの表示状態を変更
	 */
	public void SetVisibleFrame( bool flg ) {
		if( this.atlasFrame == null ) {
			return;
		}

		this.atlasFrame.GetComponent<Renderer>().enabled = flg;
	}

	/*
	 * しんぶる表示状態を変更
	 */
	public void SetVisibleIcon( bool flg ) {
		if( this.atlasIcon == null ) {
			return;
		}

		this.atlasIcon.GetComponent<Renderer>().enabled = flg;
	}



	/*
	 * 画像をセットする
	 */
	private void SetScratchIcon( int _type ) {

		// The sprite table is indexed by scratchList's type, so scratchList must be set before
		// this runs.
		string spriteName = Parameter.RaidScratch.SpriteName.data[ (int)scratchList.scratchType ];

		// アトラスをセットする
		this.atlasIcon.SpriteName	= spriteName;
	}
}
