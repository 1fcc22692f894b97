/*
 * Makes a "new" icon bob up and down from its origin in a coroutine. The icon eases towards a
 * point above the origin and then back down, and the stop flag ends the loop.
 */
using UnityEngine;
using System.Collections;

public class ScratchNewIconAnimation : MonoBehaviour
{
    private const float defX = 0f;
    private const float defY = 0f;

    private bool isStop;

    void Start()
    {
        isStop = false;
        // The icon starts at the origin.
        transform.localPosition = new Vector2(defX , defY);
    }

    void Update()
    {
    }

    public void Play()
    {
        isStop = false;
        // Play does not reset the position. Each call starts another coroutine on the same
        // transform.
        StartCoroutine(BasePlayAnimation());
    }

    public void Stop()
    {
        // The loop reads the flag only after its wait, so the icon stops within one interval
        // wherever it is.
        isStop = true;
    }

    public void Replay()
    {
        isStop = false;
        transform.localPosition = new Vector2(defX , defY);
        StartCoroutine(BasePlayAnimation());
    }

    private IEnumerator BasePlayAnimation()
    {
        int state = 0;  //上昇⇒下降の順に変化
        float rateY = 0f;
        float maxY = 0f; //アイコンが上昇する量
        float diffY = 0f; //現在位置と目標地点の距離
        float inverse = 1f; //上下反転用
        float inverse2 = 0f; //姿勢調整用
        // The travel is 60 units at a screen width of 1920. At 1080 it is 33.75.
        float movePixel = (60f * Screen.width) / 1920f;  //上下動させる基準量
        // timeRate times intervalSec is about 0.0143, so each step covers about 1/70 of the
        // remaining distance. With 60 left, a step moves about 0.86. This eases the motion and
        // never quite reaches the target, which is why a 1-unit test ends each phase.
        float timeRate = 1.4285714f;
        float intervalSec = 0.01f;

        while(!isStop)
        {
            // WaitForSeconds resumes only on frame boundaries, so at normal frame rates this is
            // about one step per frame.
            yield return new WaitForSeconds(intervalSec);

            switch(state)
            {
                case 0:
                    maxY = defY + movePixel;
                    inverse = 1f;
                    inverse2 = 0;
                    // Target is movePixel above origin, so each step moves a fraction of the distance
                    // towards it; state 1 inverts the sign and measures from origin, moving back down
                    // until the 1-unit test flips it back.
                    diffY = maxY - transform.localPosition.y;
                    rateY = diffY * timeRate * intervalSec;
                    transform.localPosition = new Vector2(defX , transform.localPosition.y + rateY * inverse);
                    if(Mathf.Abs(diffY) <= 1f) state = 1;
                    break;
                case 1:
                    inverse = -1f;
                    diffY = transform.localPosition.y - defY;
                    rateY = diffY * timeRate * intervalSec;
                    transform.localPosition = new Vector2(defX , transform.localPosition.y + rateY * inverse);
                    if(Mathf.Abs(diffY) <= 1f) state = 0;
                    break;
            }
        }
    }
}
