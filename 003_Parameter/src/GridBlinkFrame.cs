/*
 * Highlights the three route frames: left, centre and right. Start takes the SpriteRenderers from
 * the first three children of the first child. Init copies background layer data into each frame
 * and tints it with the selection colour, once. Blink swaps each frame's sprite for the one
 * GridProgram returns for its direction and ground kind. Init and Blink both read BlinkFrame, so
 * they depend on Start having run.
 */
using UnityEngine;

public class GridBlinkFrame : MonoBehaviour
{
    public enum Dir
    {
        Left,
        Center,
        Right,
        Max,
    }

    [SerializeField]
    private new SpriteRenderer[] BlinkFrame = new SpriteRenderer[(int)Dir.Max];

    // 初期化済みか記録するフラグ
    private bool bInit = false;

    // 初期化処理
    public void Init()
    {
        // Guarded by bInit, so later calls keep the first setup.
        if (bInit) return;

        {
            SpriteRenderer renderer = BlinkFrame[(int)Dir.Left].GetComponent<SpriteRenderer>();
            // Left and Right both take layer 0; Center takes layer 1.
            GridProgram.bgLayerList[0].SetSpriteData(renderer);
            renderer.color = DefineRouteMap.SELECT_COLOR;
        }

        {
            SpriteRenderer renderer = BlinkFrame[(int)Dir.Center].GetComponent<SpriteRenderer>();
            GridProgram.bgLayerList[1].SetSpriteData(renderer);
            renderer.color = DefineRouteMap.SELECT_COLOR;
        }

        {
            SpriteRenderer renderer = BlinkFrame[(int)Dir.Right].GetComponent<SpriteRenderer>();
            GridProgram.bgLayerList[0].SetSpriteData(renderer);
            renderer.color = DefineRouteMap.SELECT_COLOR;
        }

        bInit = true;
    }

    // 特定の枠を光らせる
    // _color : 光っている時の色
    // _kind  : 光っている部分のみ光らせたいので特定の地面を指定する
    public void Blink(Color _color, GridLine.Kind[] _kindArray)
    {
        {
            SpriteRenderer renderer = BlinkFrame[(int)Dir.Left].GetComponent<SpriteRenderer>();
            // _kindArray needs three entries, read in Left, Center, Right order.
            renderer.sprite = GridProgram.GetCurrentBlinkSprite((int)Dir.Left, _kindArray[0]);
        }

        {
            SpriteRenderer renderer = BlinkFrame[(int)Dir.Center].GetComponent<SpriteRenderer>();
            renderer.sprite = GridProgram.GetCurrentBlinkSprite((int)Dir.Center, _kindArray[1]);
        }

        {
            SpriteRenderer renderer = BlinkFrame[(int)Dir.Right].GetComponent<SpriteRenderer>();
            renderer.sprite = GridProgram.GetCurrentBlinkSprite((int)Dir.Right, _kindArray[2]);
        }
    }

    // ルート選択が始まった時の演出
    public void Scaling(Vector3 _scale, GridLine.Kind[] _kindArray)
    {
        transform.localScale = _scale;
    }

    private void Start()
    {
        // These replace any renderers assigned in the inspector.
        BlinkFrame[(int)Dir.Left] = transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>();
        BlinkFrame[(int)Dir.Center] = transform.GetChild(0).GetChild(1).GetComponent<SpriteRenderer>();
        BlinkFrame[(int)Dir.Right] = transform.GetChild(0).GetChild(2).GetComponent<SpriteRenderer>();
    }

    private void Update()
    {
    }
}
