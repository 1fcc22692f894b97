using UnityEngine;
using MaskChipLabText = ParallelGraphicsText.LineSpaceText;

/// <summary>
/// フレンド選択リスト項目クラス.
/// </summary>
public class FriendSelectListItem : MonoBehaviour
{
    //装備するチップのパレット.
    public ChipPalette chipPaletteIconPrefab;
    //キャラ名前のテキスト.
    public TextMesh charaName;
    //クラス名テキスト.
    public TextMesh className;
    //クラスのアイコン.
    public AtlasSprite classIcon;

    /// <summary>
    /// Index of this entry, set by Initialize.
    /// </summary>
    int m_index;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// パレットの初期化処理.
    /// </summary>
    public void Initialize(int index)
    {
    }

    /// <summary>
    /// セットアップ.
    /// </summary>
    /// <param name="baseData">Chip base data.</param>
    public void Setup(Parameter.Item.Chip.BaseData baseData)
    {
    }
}
