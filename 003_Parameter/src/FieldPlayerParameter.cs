/*
 * Writes integer values into this entry's TextMesh labels; paramKind tags the entry.
 */
using UnityEngine;

public class FieldPlayerParameter : MonoBehaviour
{
    public enum Kind
    {
        Other,                          // その他
        YellowMedal,                    // あらくれ
        Plus,                           // ＋マーク（ドロップ品パネル内限定）
    }

    public TextMesh[] textMesh;

    public Kind paramKind = new Kind();

    public void SetContent(int[] _value, int _digitLimit)
    {
        for (int i = 0; i < textMesh.Length; i++)
        {
            // ダメージなどの整数値
            if (_value.Length <= 1)
            {
                // With one element every label shows the same number, e.g. {120} on three labels
                // gives 120 three times; an empty array throws here.
                textMesh[i].text = _value[0].ToString();
            }
            // タイム表示
            else
            {
                // Otherwise _value must have at least as many elements as there are labels.
                textMesh[i].text = _value[i].ToString();
            }
        }
    }
}
