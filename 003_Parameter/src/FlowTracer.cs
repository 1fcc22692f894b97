/*
 * A plain class offering ClearLog, LecordLog and ShowLog, with no fields to keep state.
 */
using UnityEngine;

public class FlowTracer
{
    public FlowTracer() {
    }

    public void ClearLog() {
    }

    public void LecordLog(string _log) {
    }

    public void ShowLog() {
    }
}
