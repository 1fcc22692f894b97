/*
 * A Unity component whose Inspector-assigned Balloon holds stretchable base sprites, a guide-name
 * TextMesh and an explanation TextMesh, plus static tables of atlas IDs and UV sets. SetBalloon is
 * the public entry point and takes a guide name, an explanation text, a magic attribute and a
 * pattern. Awake, Start and Update are the Unity lifecycle hooks, which Unity calls in that order
 * before repeating Update every frame.
 */
using UnityEngine;
using Definition;
using Master;

public class BattleFriendBalloon : MonoBehaviour
{
    //--------------------------------------------------
    // データ
    //--------------------------------------------------
    [System.Serializable]
    class Balloon
    {
        /// <summary>
        /// Base (0) and Frame (1) follow the order of the two IDs in AtlasSpriteIDTbl's single row
        /// and of the two rows in AtlasSpriteUVTbl, and Max (2) equals that count.
        /// </summary>
        public enum BaseSpriteID
        {
            Base = 0,
            Frame,
            Max
        }

        /// <summary>
        /// Lists four corners, and each AtlasSpriteUVTbl row also holds four UV entries, so Max (4)
        /// equals the length of each row.
        /// </summary>
        public enum OffsetID
        {
            RightUp = 0,
            RightDown,
            LeftDown,
            LeftUp,
            Max
        }

        // ベーススプライト
        public StretchAtlasSprite[] baseSprite;
        // ガイド名
        public TextMesh guideName;
        // 説明文
        public TextMesh explain;

        // アトラススプライトIDテーブル
        [HideInInspector] public static readonly string[][] AtlasSpriteIDTbl =
        {
            new string[]{ "C1007_03", "C1007_00" } // Base, Frame
        };

        // UVテーブル
        [HideInInspector] public static readonly Typedefine.UV[][] AtlasSpriteUVTbl =
        {
            new Typedefine.UV[]{ // Base
                new Typedefine.UV(0, 1, 0, 1),
                new Typedefine.UV(1, 0, 0, 1),
                new Typedefine.UV(1, 0, 1, 0),
                new Typedefine.UV(0, 1, 1, 0)
            },

            new Typedefine.UV[]{ // Frame
                new Typedefine.UV(0, 1, 0, 1),
                new Typedefine.UV(1, 0, 0, 1),
                new Typedefine.UV(1, 0, 1, 0),
                new Typedefine.UV(0, 1, 1, 0)
            }
        };
    }

    /// <summary>
    /// Normal, Soft and Bomb take 0 to 2, and Max (3) is the number of patterns.
    /// </summary>
    public enum PatternID
    {
        Normal = 0,
        Soft,
        Bomb,
        Max
    }

    //--------------------------------------------------
    // 変数
    //--------------------------------------------------
    [SerializeField] Balloon balloon;

    //--------------------------------------------------
    // 起動
    //--------------------------------------------------
    void Awake()
    {
    }

    //--------------------------------------------------
    // 開始
    //--------------------------------------------------
    void Start()
    {
    }

    //--------------------------------------------------
    // 更新
    //--------------------------------------------------
    void Update()
    {
    }

    //--------------------------------------------------
    // バルーンのセット
    //--------------------------------------------------
    public void SetBalloon( string _guideName, string _explain, MagicAttribute _attr, PatternID _patternID)
    {
    }
}
