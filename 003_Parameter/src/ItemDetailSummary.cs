/*
 * Fills an item's name and explanation text and paints three rows of star slots through ChangeUV
 * texture offsets. Red stars go in slots 0-14, green in 15-29 and blue in 30-44. The offsets come
 * from the star sprites and are built in Start, so SetContent must run after Start.
 */
using UnityEngine;

public class ItemDetailSummary : MonoBehaviour {
    /// <summary>
    /// Star slots per row; row k begins at slot k * 15.
    /// </summary>
    private const int StarNum = 15;

    // 星ID
    private enum StarID
    {
        /// <summary>
        /// Each value indexes both star[] and StarUVTbl. Max is the table size, so star needs at
        /// least four sprites.
        /// </summary>
        Blank = 0,
        Blue = 1,
        Green = 2,
        Red = 3,
        Max = 4,
    }

    // アイテム名
    public TextMesh itemName;
    // アイテム説明
    public TextMesh itemExplain;

    // レアリティマテリアル
    // レアリティ(表示する上でのレアリティ。データ的には1が最小、4が最大だがUI的には0が最小、3が最大)
    public Sprite[] star;
    /// <summary>
    /// Texture offset for each StarID, filled by MakeStarUVTable.
    /// </summary>
    Typedefine.UV[] StarUVTbl;

	// Use this for initialization
	void Start () {
		Init ();
	}

	// パラメータ等セット
    public void SetContent(string _itemName, string _itemExplain, int _rarelityBlueNum, int _rarelityGreenNum, int _rarelityRedNum)
    {
        // アイテム名セット
		itemName.text = _itemName;

		// アイテム説明セット
		itemExplain.text = _itemExplain;

        // Without a ChangeUV component only the two texts are set.
        Typedefine.UV _uv;

        // 各数に合わせてUV変更
        if (GetComponent<ChangeUV>() != null)
        {
            // 10段目
            for (int i = 0; i < _rarelityRedNum; i++)
            {
                _uv = StarUVTbl[(int)StarID.Red];
                GetComponent<ChangeUV>().ChangeTextureOffset(i, _uv.x, _uv.y);
            }
            // Blanks every slot after the coloured ones, e.g. red 3 gives slots 0-2 red and 3-14
            // blank. Mathf.Max makes a negative count blank the whole row.
            for (int i = Mathf.Max(0, _rarelityRedNum); i < StarNum; i++)
            {
                _uv = StarUVTbl[(int)StarID.Blank];
                GetComponent<ChangeUV>().ChangeTextureOffset(i, _uv.x, _uv.y);
            }

            // 9段目
            for (int i = 0; i < _rarelityGreenNum; i++)
            {
                _uv = StarUVTbl[(int)StarID.Green];
                // Adding StarNum shifts these writes to the second row of slots.
                GetComponent<ChangeUV>().ChangeTextureOffset(i + StarNum, _uv.x, _uv.y);
            }
            for (int i = Mathf.Max(0, _rarelityGreenNum); i < StarNum; i++)
            {
                _uv = StarUVTbl[(int)StarID.Blank];
                GetComponent<ChangeUV>().ChangeTextureOffset(i + StarNum, _uv.x, _uv.y);
            }

            // 8段目
            for (int i = 0; i < _rarelityBlueNum; i++)
            {
                _uv = StarUVTbl[(int)StarID.Blue];
                // StarNum * 2 shifts these writes to the third row, slots 30-44.
                GetComponent<ChangeUV>().ChangeTextureOffset(i + StarNum * 2, _uv.x, _uv.y);
            }
            for (int i = Mathf.Max(0, _rarelityBlueNum); i < StarNum; i++)
            {
                _uv = StarUVTbl[(int)StarID.Blank];
                GetComponent<ChangeUV>().ChangeTextureOffset(i + StarNum * 2, _uv.x, _uv.y);
            }
        }
    }

	// パラメータ等セット
	void Init()
	{
        // レアリティUVセット
		MakeStarUVTable ();
	}

    // 星テーブル生成
    void MakeStarUVTable()
    {
        StarUVTbl = new Typedefine.UV[(int)StarID.Max];

        // ブランクはなし
        StarUVTbl[(int)StarID.Blank] = new Typedefine.UV();
        // Unlike the coloured entries, the blank offset is the texture's width and height in
        // pixels, not a negated fraction of the sprite's rect position.
        StarUVTbl[(int)StarID.Blank].x = star[(int)StarID.Blank].texture.width;
        StarUVTbl[(int)StarID.Blank].y = star[(int)StarID.Blank].texture.height;

        // 青
        StarUVTbl[(int)StarID.Blue] = new Typedefine.UV();
        // The offset is the negated sprite position divided by the texture size, e.g. rect.x 64 on
        // a 256-wide texture gives x = -0.25.
        StarUVTbl[(int)StarID.Blue].x = -star[(int)StarID.Blue].rect.x / star[(int)StarID.Blue].texture.width;
        StarUVTbl[(int)StarID.Blue].y = -star[(int)StarID.Blue].rect.y / star[(int)StarID.Blue].texture.height;

        // 緑
        StarUVTbl[(int)StarID.Green] = new Typedefine.UV();
        StarUVTbl[(int)StarID.Green].x = -star[(int)StarID.Green].rect.x / star[(int)StarID.Green].texture.width;
        StarUVTbl[(int)StarID.Green].y = -star[(int)StarID.Green].rect.y / star[(int)StarID.Green].texture.height;

        // 赤
        StarUVTbl[(int)StarID.Red] = new Typedefine.UV();
        StarUVTbl[(int)StarID.Red].x = -star[(int)StarID.Red].rect.x / star[(int)StarID.Red].texture.width;
        StarUVTbl[(int)StarID.Red].y = -star[(int)StarID.Red].rect.y / star[(int)StarID.Red].texture.height;   
    }
}
