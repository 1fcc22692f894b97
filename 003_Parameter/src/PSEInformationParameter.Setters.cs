using UnityEngine;

/// <summary>
/// The setters of the information row: caption and value texts, their scale and their place.
/// </summary>
public partial class PSEInformationParameter
{
    /// <summary>
    /// One entry per InfoID in each array: the text, the scale of its text mesh, and the position of
    /// its offset object.
    /// </summary>
    public void SetContent(string[] _texts, Vector2[] _scales, Vector2[] _positions)
    {
        for (int i = 0; i < _texts.Length; i++)
        {
            text[i].text = _texts[i];
            text[i].transform.localScale = new Vector3(_scales[i].x, _scales[i].y, 1.0f);
            offset[i].transform.localPosition = new Vector3(_positions[i].x, _positions[i].y, offset[i].transform.localPosition.z);
        }
    }

    /// <summary>
    /// The caption, and the ratio as the value text.
    /// </summary>
    public void SetContent(string _caption, double _ratio)
    {
        text[(int)InfoID.Caption].text = _caption;
        text[(int)InfoID.Value].text = _ratio.ToString();
    }
}
