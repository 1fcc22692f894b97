/*
 * Plays the quest-clear BGM and starts WaitForAnimation when the object starts. Update then counts
 * scaled frame time and calls UI.EndPerformActionSkip once, on the first frame the total reaches
 * Limit seconds.
 */
using CMotion;
using UnityEngine;

public partial class QuestStartControl : MonoBehaviour
{
    private enum ObjectID
    {
        BarBase,
        CircleBG,
        CircleLineLong,
        CircleLingShort,
        Center,
        Light,
        LightLine,
        Ring2,
        Ring3,
        Triangle1,
        Triangle2,
        Triangle3,
        Triangle4,
        Triangle5,
        Triangle1h,
        Triangle2h,
        Triangle3h,
        Triangle4h,
        Triangle5h,
        TxtQuestClearEnglish_1,
        TxtQuestClearEnglish_2,
        TxtQuestClearKatakana,
    }

    private const float Limit = 1.8333334f;

    /// <summary>
    /// Twenty-two slots, one per ObjectID entry.
    /// </summary>
    [SerializeField]
    private Possession[] ghostTarget = new Possession[22];

    private bool isEnd = false;
    private float localTimer = 0;

    private void Start()
    {
        SoundManager.RequestBGM(cs_bgm00_32.BMG_QUEST_CLEAR);

        StartCoroutine(WaitForAnimation());
    }

    private void Update()
    {
        localTimer += Time.deltaTime;

        if (localTimer >= Limit && isEnd == false)
        {
            // Set before the call, so later frames past Limit do not call it again.
            isEnd = true;

            // こいつを呼ばないといけないらしい
            UI.EndPerformActionSkip();
        }
    }
}
