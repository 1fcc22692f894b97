/*
 * Fills the PSE information panels from fixed tables. SetContentLevel takes a label and one value
 * string from LevelInfoTbl and sends them, with scales and positions, to the Level panel.
 * SetContentExplain sends the LevelID's caption and the ratio to the Explain panel, and
 * ShowPSENewEffectText switches both panels on. Both panels come from param, indexed by ParamID,
 * so param needs at least two entries.
 */
using UnityEngine;

public class PSEInformationUI : MonoBehaviour
{
    public class LevelInfo
    {
        public string level;
        public string[] value;

        /// <summary>
        /// Only the label and value strings are stored from the arguments.
        /// </summary>
        public LevelInfo(string _level, Vector2 _levelScale, Vector2[] _levelPos,
                         string[] _value, Vector2[] _valueScale, Vector2[] _valuePos)
        {
            level  = _level;
            value  =  _value;
        }
    }

    /// <summary>
    /// Rows are looked up by (int)LevelID + 1, after the leading HP row. Each row has 10 value
    /// strings, but LevelValueID reaches only indices 0 to 2.
    /// </summary>
    private static readonly LevelInfo[] LevelInfoTbl = new [] {

        new LevelInfo(_level: "HP", _levelScale: Vector2.zero, _levelPos: new[] { Vector2.zero, Vector2.zero },
                      _value: new[] { "+100", "+200", "+300", "+400", "+500", "+1000", "+1500", "+2000", "+2500", "+3000"}, _valueScale: new[] { Vector2.zero, Vector2.zero }, _valuePos: new[] { Vector2.zero, Vector2.zero }),

        new LevelInfo(_level: "こうげき", _levelScale: Vector2.zero, _levelPos: new[] { Vector2.zero, Vector2.zero },
                      _value: new[] { "5%", "1afd10%", "15%", "20%", "25%", "50%", "75%", "1afd100%", "125%", "150%" }, _valueScale: new[] { Vector2.zero, Vector2.zero }, _valuePos: new[] { Vector2.zero, Vector2.zero } ),

        new LevelInfo(_level: "ぼうぎょ", _levelScale: Vector2.zero, _levelPos: new[] { Vector2.zero, Vector2.zero },
                      _value: new[] { "5%", "1afd10%", "15%", "20%", "25%", "50%", "75%", "1afd100%", "125%", "150%" }, _valueScale: new[] { Vector2.zero, Vector2.zero }, _valuePos: new[] { Vector2.zero, Vector2.zero } ),

        new LevelInfo(_level: "かいふく", _levelScale: Vector2.zero, _levelPos: new[] { Vector2.zero, Vector2.zero },
                      _value: new[] { "5%", "1afd10%", "15%", "20%", "25%", "50%", "75%", "1afd100%", "125%", "150%" }, _valueScale: new[] { Vector2.zero, Vector2.zero }, _valuePos: new[] { Vector2.zero, Vector2.zero } ),
     
        new LevelInfo(_level: "サポート", _levelScale: Vector2.zero, _levelPos: new[] { Vector2.zero, Vector2.zero },
                      _value: new[] { "5%", "1afd10%", "15%", "20%", "25%", "50%", "75%", "1afd100%", "125%", "150%" }, _valueScale: new[] { Vector2.zero, Vector2.zero }, _valuePos: new[] { Vector2.zero, Vector2.zero } )
    };

    /// <summary>
    /// Indexed by ParamID: 0 is the Level panel and 1 the Explain panel.
    /// </summary>
    public PSEInformationParameter[] param;

    public CMotion.Possession[] ghostTarget;

    private enum ParamID
    {
        Level,             // 属性
        Explain,           // 説明

        Max
    }

    /// <summary>
    /// Four levels before Max; adding one needs a row in LevelInfoTbl after the HP row and a
    /// caption in ExpainCaptionTbl.
    /// </summary>
    public enum LevelID
    {
        Attack,
        Defense,
        CP,
        Friend,

        Max
    }

    public enum LevelValueID
    {
        One,
        Two,
        /// <summary>
        /// MAX (2) and Max (3) are different values: MAX reads value index 2, while Max goes to the
        /// last branch and reads index 3.
        /// </summary>
        MAX,

        Max
    }

    public void ShowPSENewEffectText(LevelID _levelID, LevelValueID _valueID, double _pseRatio, float _showSec, System.Action _callback = null)
    {
        param[(int)ParamID.Level].gameObject.SetActive(true);
        param[(int)ParamID.Explain].gameObject.SetActive(true);
    }

    public void SetContentLevel(LevelID _levelID, LevelValueID _valueID)
    {
        // 効果のレベルの確認
        
        // 効果量その１
        // （Attack Defense CP Friend） の　１
        if (_valueID == LevelValueID.One)
        {
            // Example: LevelID.Defense (1) with One reads row 2, the ぼうぎょ row, value index 0, and
            // the value's position has y -0.4.
            param[(int)ParamID.Level].SetContent
            (
                new[] {LevelInfoTbl[(int)_levelID + 1].level, LevelInfoTbl[(int)_levelID + 1].value[(int)_valueID]},
                new[] {new Vector2(1.0f, 1.0f), new Vector2(1.0f, 1.0f)},
                new[] {new Vector2(0.4f, 0.4f), new Vector2(0.4f, -0.4f)}
            );
        }
        // 効果量その２
        // （Attack Defense CP Friend） の　２
        else if (_valueID == LevelValueID.Two)
        {
            // Differs from One only in the value's position, y 0.4 instead of -0.4.
            param[(int)ParamID.Level].SetContent
            (
                new[] {LevelInfoTbl[(int)_levelID + 1].level, LevelInfoTbl[(int)_levelID + 1].value[(int)_valueID]},
                new[] {new Vector2(1.0f, 1.0f), new Vector2(1.0f, 1.0f)},
                new[] {new Vector2(0.4f, 0.4f), new Vector2(0.4f, 0.4f)}
            );
        }
        // 効果量の最高
        // （Attack Defense CP Friend） の　Max
        else
        {
            // Reached for MAX and for any other value, including Max; its content matches the Two
            // branch.
            param[(int)ParamID.Level].SetContent
            (
                new[] { LevelInfoTbl[(int)_levelID + 1].level, LevelInfoTbl[(int)_levelID + 1].value[(int)_valueID] },
                new[] { new Vector2(1.0f, 1.0f), new Vector2(1.0f, 1.0f) },
                new[] { new Vector2(0.4f, 0.4f), new Vector2(0.4f, 0.4f) }
            );
        }

    }

    public void SetContentExplain(LevelID _levelID, double _pseRatio)
    {
        // ExpainCaptionTbl has four captions, indexed 0 to 3 by LevelID without the +1 offset used
        // for LevelInfoTbl.
        param[(int)ParamID.Explain].SetContent(ExpainCaptionTbl[(int)_levelID], _pseRatio);
    }

    public static readonly string[] ExpainCaptionTbl = new[] {
        "こうげきじゅよう",                  // 攻撃適応力
        "ぼうぎょじゅよう",                  // 防御適応力
        "かいふくじゅよう",                  // 回復適応力
        "サポートじゅよう"                   // サポート適応力
    };

    private void Start()
    {
    }
}
