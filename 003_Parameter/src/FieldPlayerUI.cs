/*
 * Shows, hides and fills the result entries by ParamID, each backed by one FieldPlayerParameter.
 */
using UnityEngine;

public class FieldPlayerUI : MonoBehaviour
{
    public enum ParamID
    {
        EXP,                            // 獲得経験値
        Meseta,                         // 獲得メセタ

        DropItem,                       // ドロップ品

        YellowMedal,                    // あらくれ（次のステージでレベル高い敵が出やすくなる、かも）

        Max,
    }

    /// <summary>
    /// Four slots, indexed by ParamID.
    /// </summary>
    public FieldPlayerParameter[] fieldPlayerParameter = new FieldPlayerParameter[(int)ParamID.Max];

    public void SetContent(ParamID _id, int[] _value, int _digitLimit, bool _bHide = false)
    {
        if (_bHide == true)
        {
            HideContent(_id);
        }
        else
        {
            ShowContent(_id);
        }

        // The value is written whether or not the entry was hidden, so a later ShowContent reveals
        // current numbers.
        fieldPlayerParameter[(int)_id].SetContent(_value, _digitLimit);
    }

    public void HideContent(ParamID _id)
    {
        fieldPlayerParameter[(int)_id].gameObject.SetActive(false);
    }

    public void ShowContent(ParamID _id)
    {
        fieldPlayerParameter[(int)_id].gameObject.SetActive(true);
    }
}
