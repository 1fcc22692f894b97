/*
 * A volume slider button for the options screen. In the Field scene, Start shows the stored BGM or
 * SE level. OnTrg and OnHold turn the touch position into a level: they shift the hit x, map it
 * linearly onto -189 to 189, floor it and convert it through DefineField.TableCSV. They then store
 * it through ExpressionUtility and apply it to the speaker. SetDefault goes the other way, placing
 * the knob from the stored level. The Lobby and Battle cases do nothing beyond the seekbar
 * request.
 */
using UnityEngine;

public class OptionSlider : UIButton
{
    /// <summary>
    /// Subtracted from the hit x, so a hit at 0.12 counts as 0.
    /// </summary>
    private const float SeekbarWidthOffset = 0.12f;

    /// <summary>
    /// Upper clamp for the shifted x and the divisor of the mapping.
    /// </summary>
    private const float PosXMax = 0.59f;
    private const float LocalPosXMin = -189.0f;
    private const float LocalPosXNeutral = 0.0f;
    private const float LocalPosXMax = 189.0f;

    private const float VolumeNeutral = 50.0f;
    private const float VolumeMax = 100.0f;

    public TextMesh volumeTextMesh = null;

    public AudioSpeaker2D speaker = null;

    public CurrentScene currentScene = new CurrentScene();

    /// <summary>
    /// Last level set; in Field, Start reads it from ExpressionUtility.
    /// </summary>
    private int volume = 0;

    public enum CurrentScene
    {
        None,
        Lobby,
        Field,
        Battle,
    }

    public enum Kind
    {
        BGM,
        SE,
    }

    public Kind kind = new Kind();

    private void Start()
    {
        switch (currentScene)
        {
            case CurrentScene.Lobby:
                break;

            case CurrentScene.Field:
                if (kind == Kind.BGM)
                {
                    // Only the Field case loads a level; the others leave volume at 0 and the text
                    // unchanged.
                    volume = CMotion.ExpressionUtility.GetBgmLevel();
                }
                if (kind == Kind.SE)
                {
                    volume = CMotion.ExpressionUtility.GetSeLevel();
                }
                volumeTextMesh.text = volume.ToString();
                break;

            case CurrentScene.Battle:
                break;
        }
    }

    public override void OnTrg(bool bHit)
    {
        Vector3 result = OptionScene.localHit;

        float x = result.x - SeekbarWidthOffset;

        switch (currentScene)
        {
            case CurrentScene.Lobby:
                break;

            case CurrentScene.Field:
                // Only the top end is clamped: a shifted x of 0.8 becomes 0.59 and gives 189,
                // while a low hit passes through unclamped.
                result = new Vector3(x < PosXMax ? x : PosXMax, transform.localPosition.y, transform.localPosition.z);

                {
                    // result.x is already shifted: ret = 189 × result.x / 0.59, so a hit at 0.12
                    // gives 0 (the centre), a hit at 0.71 gives 189 and a hit at -0.47 gives -189.
                    float ret = x <= 0.0f ? LocalPosXMin + (LocalPosXNeutral - LocalPosXMin) * ((result.x + PosXMax) / PosXMax) :
                                     LocalPosXNeutral + (LocalPosXMax - LocalPosXNeutral) * (result.x / PosXMax);

                    switch (kind)
                    {
                        case Kind.BGM:
                            {
                                // The raw value is floored before the table conversion.
                                volume = DefineField.TableCSV.convertVolumeValue(Mathf.FloorToInt(ret));
                                CMotion.ExpressionUtility.SetBgmLevel(volume);
                                speaker.SetVolumeBGM(volume);

                                // The label shows the level read back from ExpressionUtility, not
                                // the local value.
                                volumeTextMesh.text = CMotion.ExpressionUtility.GetBgmLevel().ToString();
                            }
                            break;

                        case Kind.SE:
                            {
                                volume = DefineField.TableCSV.convertVolumeValue(Mathf.FloorToInt(ret));
                                CMotion.ExpressionUtility.SetSeLevel(volume);
                                speaker.SetVolumeSE(volume);

                                volumeTextMesh.text = CMotion.ExpressionUtility.GetSeLevel().ToString();
                            }
                            break;
                    }
                }
                break;

            case CurrentScene.Battle:
                break;
        }

        // Runs in every scene, even when no level changed.
        RequestStretchSeekbar(gameObject);
    }

    /// <summary>
    /// Repeats OnTrg's mapping for each held frame, so dragging updates the level continuously.
    /// </summary>
    public override void OnHold(bool bHit)
    {
        Vector3 result = OptionScene.localHit;

        float x = result.x - SeekbarWidthOffset;

        switch (currentScene)
        {
            case CurrentScene.Lobby:
                break;

            case CurrentScene.Field:
                result = new Vector3(x < PosXMax ? x : PosXMax, transform.localPosition.y, transform.localPosition.z);

                {
                    // Both branches reduce to 189 × x / 0.59, since -189 + 189 × (x + 0.59) / 0.59
                    // simplifies to it; x = 0.3 gives about 96.
                    float ret = x <= 0.0f ? LocalPosXMin + (LocalPosXNeutral - LocalPosXMin) * ((result.x + PosXMax) / PosXMax) :
                                     LocalPosXNeutral + (LocalPosXMax - LocalPosXNeutral) * (result.x / PosXMax);

                    switch (kind)
                    {
                        case Kind.BGM:
                            {
                                volume = DefineField.TableCSV.convertVolumeValue(Mathf.FloorToInt(ret));
                                CMotion.ExpressionUtility.SetBgmLevel(volume);
                                speaker.SetVolumeBGM(volume);

                                volumeTextMesh.text = CMotion.ExpressionUtility.GetBgmLevel().ToString();
                            }
                            break;

                        case Kind.SE:
                            {
                                volume = DefineField.TableCSV.convertVolumeValue(Mathf.FloorToInt(ret));
                                CMotion.ExpressionUtility.SetSeLevel(volume);
                                speaker.SetVolumeSE(volume);

                                volumeTextMesh.text = CMotion.ExpressionUtility.GetSeLevel().ToString();
                            }
                            break;
                    }
                }

                break;

            case CurrentScene.Battle:
                break;
        }

        RequestStretchSeekbar(gameObject);
    }

    public override void OnRelease(bool bHit)
    {
        // Releasing plays SE_MENU_SET and does not change the level.
        RequestSE(se_seMen.SE_MENU_SET);
    }

    /// <summary>
    /// Places the knob from the stored BGM or SE level and writes that level back, in any scene.
    /// </summary>
    public void SetDefault()
    {
        float posX = 0.0f;
        float ret = 0.0f;

        switch (kind)
        {
            case Kind.BGM:
                ret = DefineField.TableCSV.convertVolumeValue((int)CMotion.ExpressionUtility.GetBgmLevel());
                break;

            case Kind.SE:
                ret = DefineField.TableCSV.convertVolumeValue((int)CMotion.ExpressionUtility.GetSeLevel());
                break;
        }

        // 音量75が中央の位置になっている
        // 75が素のため、75より大きければ中央から右へに移動させる
        if (ret >= 75.0f)
        {
            // Above 75 the position rises from 0.295 by 0.295/25 per step, reaching 0.59 at 100;
            // e.g. 90 gives 0.295 + 15 × 0.0118 = 0.472.
            posX = (((PosXMax) - (0)) / 2.0f) + ((ret - 75.0f) * ((((PosXMax) - (0)) / 2.0f) / (100.0f - 75.0f)));
        }
        // 75が素のため、75より小さければ中央から左へに移動させる
        else
        {
            // Below 75 it falls by 0.295/75 per step, reaching 0 at level 0; e.g. 50 gives 0.295 -
            // 25 × 0.00393 ≈ 0.197.
            posX = (((PosXMax) - (0.0f)) / 2.0f) - ((75.0f - ret) * ((((PosXMax) - (0.0f)) / 2.0f) / (75.0f - 0.0f)));
        }

        transform.localPosition = new Vector3(posX, transform.localPosition.y, transform.localPosition.z);

        {
            // ret is floored and passed through convertVolumeValue again before it is stored.
            volume = DefineField.TableCSV.convertVolumeValue(Mathf.FloorToInt(ret));

            if (kind == Kind.SE)
            {
                CMotion.ExpressionUtility.SetSeLevel(volume);
                speaker.SetVolumeSE(volume);

                volumeTextMesh.text = CMotion.ExpressionUtility.GetSeLevel().ToString();
            }
            else
            {
                CMotion.ExpressionUtility.SetBgmLevel(volume);
                speaker.SetVolumeBGM(volume);

                volumeTextMesh.text = CMotion.ExpressionUtility.GetBgmLevel().ToString();
            }
        }
    }
}
