using UnityEngine;

/// <summary>
/// The damage log's line and page objects.
/// </summary>
public partial class FieldRaidUI
{
    private DamageLogLineParameter CreateLogParam()
    {
        return new GameObject("DamageLogLine" + logLineParamList.Count).AddComponent<DamageLogLineParameter>();
    }

    /// <summary>
    /// Page k shows line k, and line k + 1 when it is a two-line page.
    /// </summary>
    private DamageLogPageParameter CreatePageParam()
    {
        int k = logPageParamList.Count;
        DamageLogPageParameter page = new GameObject("DamageLogPage" + k).AddComponent<DamageLogPageParameter>();
        page.logLineParam[0] = logLineParamList[k % logLineParamList.Count];
        page.logLineParam[1] = logLineParamList[(k + 1) % logLineParamList.Count];
        return page;
    }
}
