/*
 * Holds one information panel's texts, sprites and offset objects; InfoID names Caption and Value.
 */
using UnityEngine;

public partial class PSEInformationParameter : MonoBehaviour
{
    public enum InfoID
    {
        Caption,
        Value,

        Max
    }

    public TextMesh[] text;
    public AtlasSprite[] sprite;
    public GameObject[] offset;
}
