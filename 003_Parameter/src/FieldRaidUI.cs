/*
 * Runs the raid log window and its announcer. The constructor builds ten log lines and ten pages,
 * nine one-line pages and a final two-line page, all hidden, then finds the window object by name.
 * UpdatePage, called repeatedly, shows the current page and fades other enabled pages once the
 * page timer runs out. Every 3 seconds it advances pageInfo.current, wrapping after the last page,
 * and StopPage and PlayPage pause and resume that rotation. The static bossHPState and
 * PageInfo.changeEnabled are shared by every instance.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class FieldRaidUI
{
    public enum BossHPState
    {
        Empty = 0,
        A     = 1,
        B     = 2,
        C     = 3,
        D     = 4,
        E     = 5,
        F     = 6,
        /// <summary>
        /// F and Full both equal 6, so the scale has seven distinct values and Full compares equal
        /// to F.
        /// </summary>
        Full  = 6,
    }

    public enum LogWindowFrameKind
    {
        Normal,
        Boss,
    }

    /// <summary>
    /// Used both as the number of lines and, as nine one-line pages plus one two-line page, the
    /// number of pages.
    /// </summary>
    private const int RaidLogLineNum = 10;

    public class PageInfo
    {
        /// <summary>
        /// Seconds a page stays current before UpdatePage moves on.
        /// </summary>
        public const float ChangePageTime = 3.0f;
        public const float FadeTime = 0.2f;

        public Typedefine.timer sequenceTimer;
        public int current;
        public bool isStop;
        /// <summary>
        /// Static, and every PageInfo constructor resets it to true, so creating any PageInfo
        /// re-enables page changes for all instances.
        /// </summary>
        public static bool changeEnabled;

        public PageInfo(int _current = 0)
        {
            sequenceTimer = new Typedefine.timer(ChangePageTime);
            // Measured with realtimeSinceStartup, so the page timer ignores Time.timeScale.
            sequenceTimer.startTime = Time.realtimeSinceStartup;
            sequenceTimer.chkTime = ChangePageTime;
            sequenceTimer.isTime = false;
            current = _current;
            isStop = false;
            changeEnabled = true;
        }
    }

    public static BossHPState bossHPState;

    private GlobalTutorial.PlayerList announcer = new GlobalTutorial.PlayerList();

    private GameObject logWindowObject = null;
    private List<DamageLogLineParameter> logLineParamList = new List<DamageLogLineParameter>();
    private List<DamageLogPageParameter> logPageParamList = new List<DamageLogPageParameter>();
    private PageInfo pageInfo;

    public FieldRaidUI(BossHPState _bossHPState)
    {
        bossHPState = _bossHPState;


        for (int i = 0; i < RaidLogLineNum; i++)
        {
            logLineParamList.Add(CreateLogParam());
        }

        // １行ログのページを作成
        for (int i = 0; i < RaidLogLineNum - 1; i++)
        {
            DamageLogPageParameter pageParam = CreatePageParam();

            pageParam.SettingPage(DamageLogPageParameter.LogPageType.OneLine);
            pageParam.FirstPageSetting();

            logPageParamList.Add(pageParam);
        }

        // ２行ログのページを作成
        {
            DamageLogPageParameter pageParam = CreatePageParam();

            pageParam.SettingPage(DamageLogPageParameter.LogPageType.TwoLine);
            pageParam.FirstPageSetting();

            logPageParamList.Add(pageParam);
        }

        pageInfo = new PageInfo(0);

        // GameObject.Find returns null when no active object has this name, and
        // ChangeLogWindowFrame needs this object.
        logWindowObject = GameObject.Find("FieldRaidLogWindow") as GameObject;
    }

    /// <summary>
    /// Fifteen names, indices 0 to 14.
    /// </summary>
    public static readonly string[] AnnounceAssignTbl = new[]{ 
        "window002_announce",                       // は必須
        "window002_announce_01",                    // しめる成功
        "window002_announce_02",                    // ひっぱる成功
        "window002_announce_03",                    // ゲームスタートから2分以内にステージ転送するより前のアナウンス
        "window002_announce_04",                    // ゲームスタートから2分以内にステージ転送するより前のアナウンス
        "window002_announce_05",                    // ゲームスタートから2分以内にステージ転送するより前のアナウンス
        "window002_announce_06",                    // ゲームスタートから2分以内にステージ転送するより前のアナウンス
        "window002_announce_07",                    // ゲームスタートから2分以内にステージ転送するより前のアナウンス
        "window002_announce_08",                    // ゲームスタートから2分以内にステージ転送するより前のアナウンス
        "window002_announce_09",                    // レイドステージ転送時のアナウンス
        "window002_announce_10",                    // レイドステージ転送時のアナウンス
        "window002_announce_11",                    // レイドステージ転送時のアナウンス
        "window002_announce_12",                    // レイドステージ転送時のアナウンス
        "window002_announce_13",                    // レイドステージ転送時のアナウンス
        "window002_announce_14"                     // レイドステージ転送時のアナウンス
    };

    public void RegistAnnouncer()
    {
        announcer.RegistPlayer(new FieldRaidIntroAnnounce());
    }

    public void UpdateAnnouncer()
    {
        List<DefineServer.ALLPLAYERS_RAID> allPlayers = new List<DefineServer.ALLPLAYERS_RAID>();
        // Only players whose parameter has a target run. Each is cast to FieldRaidIntroAnnounce,
        // the type RegistAnnouncer adds, so another player type here would throw
        // InvalidCastException.
        announcer.Update((parameter) => { return parameter.target != null; },
            (player) =>
        {
            DefineServer.ALLPLAYERS_RAID[] next = ((FieldRaidIntroAnnounce)player).UpdateCore();
            if (next != null)
                allPlayers.AddRange(next);
        }
        );
    }

    /************ 特殊バトル用のログ演出 **************/

    // ログウインドウの枠を変更する
    public void ChangeLogWindowFrame(LogWindowFrameKind _kind)
    {
        // All children are hidden first, so exactly one frame shows after the call; the window
        // needs at least two children.
        for (int i = 0; i < logWindowObject.transform.childCount; i++)
        {
            logWindowObject.transform.GetChild(i).gameObject.SetActive(false);
        }

        if (_kind == LogWindowFrameKind.Normal)
        {
            // Normal uses the second-to-last child and Boss the last; with four children these are
            // indices 2 and 3.
            logWindowObject.transform.GetChild(logWindowObject.transform.childCount - 2).gameObject.SetActive(true);
        }

        if (_kind == LogWindowFrameKind.Boss)
        {
            logWindowObject.transform.GetChild(logWindowObject.transform.childCount - 1).gameObject.SetActive(true);
        }
    }

    private double nowTime = 0.0f;
    public void UpdatePage()
    {
        // Seconds since the previous UpdatePage; on the first call nowTime is 0, so this is the
        // whole time since startup.
        float diffTime = (float)(Time.realtimeSinceStartup - nowTime);

        pageInfo.sequenceTimer.diffTime = diffTime;
        // Elapsed check: with startTime 10.0 and now 13.2, 3.2 ≥ 3.0 sets isTime.
        pageInfo.sequenceTimer.isTime = Time.realtimeSinceStartup - pageInfo.sequenceTimer.startTime >= pageInfo.sequenceTimer.chkTime;

        // A hidden current page is shown and the call ends, so fading and advancing start on the
        // next call.
        if (logPageParamList[pageInfo.current].gameObject.activeSelf == false)
        {
            logPageParamList[pageInfo.current].gameObject.SetActive(true);
            logPageParamList[pageInfo.current].ShowPage();

            nowTime = Time.realtimeSinceStartup;

            return;
        }

        for (int i = 0; i < logPageParamList.Count; i++)
        {
            // Pages other than the current one fade only after the timer has run out.
            if (pageInfo.current != i)
            {
                if (logPageParamList[i].enabled == true)
                {
                    if (pageInfo.sequenceTimer.isTime)
                    {
                        logPageParamList[i].UpdateFade(() =>
                        {
                            logPageParamList[i].gameObject.SetActive(false);

                            PageInfo info = pageInfo;
                            info.current = 0;
                            pageInfo = info;
                        });

                        continue;
                    }
                }
            }
        }

        // Each call advances the current page's fade; once its timer has reached 1, UpdateFade
        // switches its lines off instead.
        logPageParamList[pageInfo.current].UpdateFade(() =>
        {
            
        });

        // While changing is disabled or the page is stopped the timer keeps restarting, so the
        // current page stays until it is enabled again.
        if (PageInfo.changeEnabled == false || pageInfo.isStop)
        {
            var sequenceCounter = pageInfo.sequenceTimer;
            sequenceCounter.isTime = false;
            sequenceCounter.startTime = Time.realtimeSinceStartup;

            pageInfo.sequenceTimer = sequenceCounter;

            nowTime = Time.realtimeSinceStartup;

            return;
        }

        if (PageInfo.changeEnabled == true)
        {
            if (logPageParamList[pageInfo.current].enabled == true)
            {
                if (pageInfo.sequenceTimer.isTime == true)
                {
                    PageInfo info = pageInfo;

                    // With ten pages, current 9 wraps to 0 and any lower index steps up by one.
                    if (pageInfo.current < logPageParamList.Count - 1)
                    {
                        info.current += 1;
                    }
                    else
                    {
                        info.current = 0;
                    }

                    // Restarting the timer here gives the new page a full 3 seconds.
                    info.sequenceTimer.startTime = Time.realtimeSinceStartup;
                    info.sequenceTimer.isTime = false;
                    pageInfo = info;
                }
            }
        }

        nowTime = Time.realtimeSinceStartup;
    }

    // ログ更新停止
    public void StopPage()
    {
        PageInfo info = pageInfo;
        
        info.isStop = true;

        pageInfo = info;
    }

    // ログ更新再生
    public void PlayPage()
    {
        PageInfo info = pageInfo;

        info.isStop = false;

        pageInfo = info;
    }
}
