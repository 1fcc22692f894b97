/*
 * On Start, draws the name and message text at sorting order -1, behind order-0 renderers.
 */
using UnityEngine;

/// <summary>
/// チップ強化に表示するメッセージを装着する
/// </summary>
public class CSMessageData : MonoBehaviour 
{
    public TextMesh Name;
    public TextMesh Message;

    private void Start()
    {
        this.Name.renderer.sortingOrder = -1;
        this.Message.renderer.sortingOrder = -1;
    }
}
