/*
 * Tracks a pending and a confirmed class: SelectClass sets the pending one and shows its stats,
 * SetClass commits it, and Reset discards the pending pick.
 */
using UnityEngine;

public class ClassData : MonoBehaviour {
    public void Reset() {
        ResetPushButton();
        nextSelect = nowSelect;
        firstClass = nowSelect;
        PushButtonCount(nowSelect);
        statusData.ShowStatus(nowSelect);
    }

    [SerializeField]
    private ClassStatusData statusData = null;
    private Definition.ArksClass nextSelect = Definition.ArksClass.None;
    private Definition.ArksClass nowSelect = Definition.ArksClass.Hunter;
    private Definition.ArksClass firstClass = Definition.ArksClass.Hunter;
    private int[] pushCounter = new int[(int)Definition.ArksClass.Max];

    private void ResetPushButton() {
        for (int i = 0; i < (int)Definition.ArksClass.Max; ++i) {
            pushCounter[i] = 0;
        }
    }

    public void SelectClass(Definition.ArksClass _type) {
        nextSelect = _type;
        PushButtonCount(_type);
        statusData.ShowStatus(_type);
    }

    /// <summary>The confirmed class.</summary>
    public Definition.ArksClass NowSelect { get { return nowSelect; } }

    public void SetClass() {
        nowSelect = nextSelect;
    }

    private void PushButtonCount(Definition.ArksClass _type) {
        ++pushCounter[(int)_type];
        // Counts the tap, then pins the class held at the last Reset to 2. For example, after
        // Reset on Hunter, pushCounter[Hunter] is 2, and one Fighter tap makes
        // pushCounter[Fighter] 1.
        pushCounter[(int)firstClass] = 2;
    }
}
