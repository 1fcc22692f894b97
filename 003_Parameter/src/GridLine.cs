/*
 * Declares the kinds, layers, directions and chips a grid line can show, plus the per-direction
 * models and sprites it uses, ordered Left, Center, Right.
 */
using UnityEngine;

public class GridLine : MonoBehaviour
{
    // 表示するグリッドの種類
    // 演出でいかようにも変わるだろうから適当に決めています
    public enum Kind
    {
        NoPSE,                  // PSE無し
        PowerUP,                // 攻撃力UP
        DefenseUP,              // 防御力UP
        CPRecoveryUP,           // 回復力UP
        FriendPowerUP,          // 支援力UP
        NoAttribute,            // 属性無し
        /// <summary>
        /// Max is 6, matching LayerID.Max.
        /// </summary>
        Max,
    }

    // 出てくる地面の種類
    // Kindと同じでいいんじゃないかと思わなくもないですが保険が必要かもしれないので一応設定してます
    public enum LayerID
    {
        Layer0,
        Layer1,
        Layer2,
        Layer3,
        Layer4,
        Layer5,
        Max,
    }

    public enum Dir
    {
        Left,
        Center,
        Right,
        /// <summary>
        /// Max is 3 and sizes the arrays below; None is 4, beyond that range, so it must never
        /// index them.
        /// </summary>
        Max,
        None, // イベント用
    }

    // チップの種類
    public enum ChipID
    {
        NoEvent,            // なにもない
        Container,          // コンテナ
        HPRecover,          // HP回復
        Enemy,              // エネミー
        Social,             // ソーシャルゾーン
        Boss,               // ボス
        BossSide,           // ボスの進行によって出てきた側のチップ
        IncidentBoss,       // 進行度に本来到達してないのでイレギュラーとして出現したボス
        IncidentItemDrop,   // ボスが左右変更したなど、特殊な条件で出現するアイテムドロップチップ

        Max,
        /// <summary>
        /// None is -1, outside the index range 0 to 8, and Max is 9.
        /// </summary>
        None = -1,
    }

    private static readonly string[] kindAtlasID;
    private static readonly string[] chipAtlasID;

    // グリッドを表すモデル
    // 左、中央、右の順に格納する
    [SerializeField]
    private GameObject[] Grid = new GameObject[(int)Dir.Max];

    // グリッドの種類に応じた画像
    // 見た目の初期化の際に使用するためGridと同じ配列数を最初から確保しておいた
    [SerializeField]
    private AtlasSprite[] GridSprite = new AtlasSprite[(int)Dir.Max];

    // チップの種類に応じた画像
    [SerializeField]
    private AtlasSprite[] ChipSprite = new AtlasSprite[(int)Dir.Max];

    // 進んだ先のグリッドにくっつける扉
    [SerializeField]
    private GameObject[] gridDoor = new GameObject[(int)Dir.Max];

    // 状況連動ギミックで、グリッド進行時に演出するエフェクト
    [SerializeField]
    private GameObject incidentItemDropEffect = null;

    /// <summary>
    /// This array and the four serialized arrays above each hold three entries, in Dir order.
    /// </summary>
    [SerializeField]
    private AtlasSprite[] incidentItemDropEffectSprite = new AtlasSprite[(int)Dir.Max];

    private int index;
    private int layer;
    private Kind[] kindArray;
    private Definition.GridEvent[] gridEventArray;
    private ChipID[] chipIDArray;
    private bool bInit;

    private static readonly float[] Priority;
}
