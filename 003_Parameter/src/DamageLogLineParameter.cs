/*
 * Fills one line of a damage log. SetContents maps the entry's UserExplainKind to a fixed caption
 * in the UserExplain slot and copies the user name into the UserName slot; ContentsInfo carries
 * the entry from the caller.
 */
using System;
using UnityEngine;

public class DamageLogLineParameter : MonoBehaviour
{
    public enum Contents
    {
        Time,
        UserName,
        UserExplain,
        Max,
    }

    public enum UserExplainKind
    {
        DepatureRaidQuest,                  // レイドクエスト出撃開始
        SuccessDrive,                       // しめる成功
        SuccessPull,                        // ひっぱる成功
    }

    /// <summary>
    /// Indexed by Contents: Max is 3, so slots 0 to 2 hold Time, UserName and UserExplain.
    /// </summary>
    public TextMesh[] textMesh = new TextMesh[(int)Contents.Max];

    public class ContentsInfo
    {
        public string userName;
        public UserExplainKind userExplainKind;
        public int damageToRaidBoss;

        public ContentsInfo(DateTime _dt, string _userName, UserExplainKind _userExplainKind, int _damageToRaidBoss)
        {
            userName = _userName;
            userExplainKind = _userExplainKind;
            damageToRaidBoss = _damageToRaidBoss;
        }
    }

    public void SetContents(ContentsInfo _info)
    {
        // A kind outside the three cases matches no branch, so the previous caption stays in
        // place.
        switch (_info.userExplainKind)
        {
            // レイドクエスト出撃開始
            case UserExplainKind.DepatureRaidQuest:
                textMesh[(int)Contents.UserExplain].text = "ﾚｲﾄﾞｸｴｽﾄ ｼｭｯｹﾞｷ";
                break;

            // しめる成功
            case UserExplainKind.SuccessDrive:
                textMesh[(int)Contents.UserExplain].text = "しめる";
                break;

            // ひっぱる成功
            case UserExplainKind.SuccessPull:
                textMesh[(int)Contents.UserExplain].text = "ひっぱる";
                break;
        }

        textMesh[(int)Contents.UserName].text = _info.userName;
    }
}
