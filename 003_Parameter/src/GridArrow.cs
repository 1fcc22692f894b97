/*
 * Moves an arrow by reshaping its sprite. Start fills one GridArrowData per direction, and every
 * Update passes the vertex values for currentDir to IrregularAtlasSprite.SetVertsBetween. Other
 * code picks the direction through SetCurrentDir.
 */
using UnityEngine;

public class GridArrowData
{
    public float VertsLeftTop;
    public float VertsRightTop;
    public float VertsLeftBottom;
    public float VertsRightBottom;

    public GridArrowData(Vector3 _Pos, float _VertsLeftTop, float _VertsRightTop, float _VertsLeftBottom, float _VertsRightBottom)
    {
        VertsLeftTop = _VertsLeftTop;
        VertsRightTop = _VertsRightTop;
        VertsLeftBottom = _VertsLeftBottom;
        VertsRightBottom = _VertsRightBottom;
    }
}

public class GridArrow : MonoBehaviour
{
    public enum Dir
    {
        Left,
        Center,
        Right,
        Max,
    }

    [SerializeField]
    private Dir currentDir = Dir.Max;         // 現在の矢印の位置

    private Dir oldDir = Dir.Max;            // 前の矢印の位置

    private IrregularAtlasSprite sprite = null;

    /// <summary>
    /// Three entries, Left to Right; Dir.Max is past the end.
    /// </summary>
    private GridArrowData[] data = new GridArrowData[(int)Dir.Max];

    public void SetCurrentDir(Dir _currentDir)
    {
        currentDir = _currentDir;
    }

    private void Init()
    {
        sprite = GetComponent<IrregularAtlasSprite>();

        // Top spans run 0 to 0.2, 0.2 to 0.4 and 0.4001 to 0.6 for Left, Center and Right.
        data[(int)Dir.Left] = new GridArrowData(new Vector3(0, 0 , 0), 0, 0.2f, -0.39f, -0.2f);
        data[(int)Dir.Center] = new GridArrowData(new Vector3(0, 0, 0), 0.2f, 0.4f, -0.2f, -0.02f);
        data[(int)Dir.Right] = new GridArrowData(new Vector3(0, 0, 0), 0.4001f, 0.6f, -0.01f, 0.18f);
    }

	private void Start ()
    {
        Init();
	}
	
	private void Update ()
    {
        // currentDir must be Left, Center or Right by the first Update, because its default Max
        // would index past data.
        sprite.SetVertsBetween(data[(int)currentDir].VertsLeftTop, data[(int)currentDir].VertsRightTop,
                             data[(int)currentDir].VertsLeftBottom, data[(int)currentDir].VertsRightBottom);

        oldDir = currentDir;
	}
}
