/*
 * Drives one page of the raid log. SettingPage picks the one-line or two-line layout,
 * FirstPageSetting hides the page, ShowPage resets the fade and shows the page's lines, and
 * UpdateFade, called each frame, raises the alpha of every fade target over about one second. The
 * layout decides whether both line components or only the first are switched, so SettingPage must
 * run before ShowPage and UpdateFade.
 */
using System;
using UnityEngine;

public class DamageLogPageParameter : MonoBehaviour
{
    [Serializable]
    private class FadeTarget
    {
        /// <summary>
        /// Two entries: Contents.Max minus one.
        /// </summary>
        public TextMesh[] textMesh = new TextMesh[(int)DamageLogLineParameter.Contents.Max - 1];
        public StretchAtlasSprite sprite;
    }

    public enum LogPageType
    {
        OneLine,                                            // ログが１行の状態
        TwoLine,                                            // ログが２行の状態
    }

    public DamageLogLineParameter[] logLineParam = new DamageLogLineParameter[2];    // ログの行

    [SerializeField]
    private FadeTarget[] fadeTarget = new FadeTarget[] { };

    /// <summary>
    /// Holds OneLine, value 0, until SettingPage runs.
    /// </summary>
    private LogPageType logPageType = new LogPageType();

    private float fadeTimer = 0.0f;
    private bool isFadeIn = true;

    public void SettingPage(LogPageType _logPageType)
    {
        logPageType = _logPageType;
    }

    public void ShowPage()
    {
        isFadeIn = true;
        fadeTimer = 0.0f;

        FadeEffect(0.0f);

        // ２行ログじゃない時は１行目だけ表示する
        if (logPageType != LogPageType.TwoLine)
        {
            // The one-line layout reads indices 0 and 1, so logLineParam needs at least two
            // entries.
            logLineParam[0].enabled = true;

            logLineParam[1].enabled = false;
        }
        else
        {
            for (int i = 0; i < logLineParam.Length; i++)
            {
                logLineParam[i].enabled = true;
            }
        }

        gameObject.SetActive(true);
    }

    public void FirstPageSetting()
    {
        FadeEffect(0.0f);

        gameObject.SetActive(false);
        
        for (int i = 0; i < logLineParam.Length; i++)
        {
            logLineParam[i].enabled = false;
        }
    }

    public void UpdateFade(Action _finishCallback)
    {
        // フェード演出が終了したら開幕抜ける
        if (fadeTimer >= 1.0f)
        {
            // ２行ログじゃない時は１行目だけ非表示にする
            if (logPageType != LogPageType.TwoLine)
            {
                logLineParam[0].enabled = false;
            }
            else
            {
                for (int i = 0; i < logLineParam.Length; i++)
                {
                    logLineParam[i].enabled = false;
                }
            }

            return;
        }

        fadeTimer += Time.deltaTime;

        // With isFadeIn set, alpha equals fadeTimer: at 60 fps each call adds about 0.0167, so the
        // page reaches full alpha after roughly 60 frames.
        if (isFadeIn) FadeEffect(fadeTimer);
        else FadeEffect(1.0f - fadeTimer);

        // The callback fires on the call that crosses 1.0, and the early-return branch switches
        // the lines off on the following call.
        if (fadeTimer >= 1.0f && _finishCallback != null) _finishCallback();
    }

    private void FadeEffect(float _alpha)
    {
        for (int i = 0; i < fadeTarget.Length; i++)
        {
            for (int j = 0; j < fadeTarget[i].textMesh.Length; j++)
            {
                fadeTarget[i].textMesh[j].color = new Color(1, 1, 1, _alpha);
            }

            fadeTarget[i].sprite.SetColor(new Color(1, 1, 1, _alpha));
        }
    }
}
