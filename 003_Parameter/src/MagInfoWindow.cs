/*
 * Draws one mag's level texts and grind meters per parameter index, and animates a predicted rise
 * when a food item is previewed. Start fills the prediction meter offset lists. Setup indexes into
 * those lists, so Start must run first. Setup then reads the mag's grind and level lists from
 * Global.PlayCharaManager. SetFoodPrediction writes a start buffer (magExpLimitBuffer) and a
 * target buffer (magExpBuffer), measures the animation length and raises predictionUpdateFlg.
 * Update then calls predictionUpdate each frame until it clears the flag. HideParameter returns
 * the meters to the stored values.
 */
using System;
using System.Collections.Generic;
using Parameter;
using UnityEngine;
using System.Text;

public class MagInfoWindow : MonoBehaviour
{
    [SerializeField]
    public MagIcon magIcon;
    [SerializeField]
    TextMesh magName = null;
    [SerializeField]
    AtlasSprite magColor = null;
    [SerializeField]
    AtlasSprite magColorFrame = null;
    [SerializeField]
    IrregularAtlasSprite[] magMeter = null;
    [SerializeField]
    IrregularAtlasSprite[] magPredictionMeter = null;
    [SerializeField]
    IrregularAtlasSprite[] magPredictionMeter2 = null;
    [SerializeField]
    AtlasSprite[] magMeterGauge = null;
    [SerializeField]
    TextMesh[] magLv = null;
    [SerializeField]
    TextMesh textEnergy;
    [SerializeField]
    GameObject [] meterEffect;

    int         magID;

    bool            predictionUpdateFlg;
    int             predictionFrameCount;
    float           predictionAnimationMax;

    List<int> grindParameter;
    List<int> lvList;
    List<int> magExpBuffer;
    int[]   magExpLimitBuffer;

    List<float> pmScaleMoveList;
    List<float> pmPositionMoveList;

    /// <summary>
    /// For each prediction meter, records its x scale and its x position less 86 (x 100 gives 14);
    /// Setup later overwrites both entries.
    /// </summary>
    void Start()
    {
        pmScaleMoveList = new List<float>();
        pmPositionMoveList = new List<float>();

        for (int i = 0; i < magPredictionMeter.Length; i++)
        {
            pmScaleMoveList.Add(magPredictionMeter[i].transform.localScale.x);
            pmPositionMoveList.Add(magPredictionMeter[i].transform.localPosition.x - 86.0f);
        }

        ResetPrediction();
    }

    public void Update()
    {
        ShowDebugLog();
        if (true == predictionUpdateFlg)
        {
            predictionUpdate();
        }
    }

    void UpdateMagParameter(int i)
    {
        magLv[i].text = lvList[i].ToString();

        SetMeterMax(i);
    }

    void predictionUpdate()
    {
        for (int i = 0; i < magMeter.Length; i++)
        {
            // With sub as target minus start and the length as the largest gap, each meter moves
            // sub/length per frame, so all arrive together. For example, start 2000, target 5000,
            // length 3000 and frame 1500 give (2000 + 1500) / 10000 = 0.35.
            int sub = magExpBuffer[i] - magExpLimitBuffer[i];

            float uv = (magExpLimitBuffer[i] + (sub / (float)predictionAnimationMax * (float)predictionFrameCount)) / 10000.0f;

            UpdateMagParameter(i);

            magMeter[i].param = uv;

            // The meter's max becomes the larger of start and target, so a falling prediction
            // keeps its start as the limit.
            if (sub < 0)
            {
                magMeter[i].max = magExpLimitBuffer[i];
            }
            else
            {
                magMeter[i].max = magExpBuffer[i];
            }

            magPredictionMeter2[i].gameObject.SetActive(true);
            magPredictionMeter[i].gameObject.SetActive(true);

            // This reads the value written on the previous frame. Once it reaches 1, it is clamped
            // and hidden, and the animation stops for every meter.
            if (magPredictionMeter2[i].param >= 1.0f)
            {
                magPredictionMeter2[i].param = 1.0f;
                magPredictionMeter2[i].gameObject.SetActive(false);
                predictionUpdateFlg = false;
            }
            else
            {
                magPredictionMeter2[i].param = uv;
                // Offsets each template by 16.1 per index, as SetMeter does for the gauges (index
                // 2 gives 32.2).
                magPredictionMeter2[i].templatePoint = 16.1f * i;
                float scale =  pmScaleMoveList[i];
                // The bar stretches with uv, and its x position moves by the same amount from the
                // base that Setup stored.
                magPredictionMeter[i].transform.localScale = new Vector3(uv * scale,
                                                                         magPredictionMeter[i].transform.localScale.y,
                                                                         magPredictionMeter[i].transform.localScale.z);

                magPredictionMeter[i].transform.localPosition = new Vector3(pmPositionMoveList[i] + uv * scale,
                                                                            magPredictionMeter[i].transform.localPosition.y,
                                                                            magPredictionMeter[i].transform.localPosition.z);
            }
        }

        SetText();

        // Counts up to predictionAnimationMax, then stops the animation at the target values.
        predictionFrameCount ++;
        // Frames 0 through the length all run, so the last frame draws each meter exactly at
        // target / 10000.
        if (predictionFrameCount > predictionAnimationMax)
        {
            predictionUpdateFlg = false;
        }
    }

    /// <summary>
    /// Resets the meter's max to the start buffer and the second prediction meter's max to 10000,
    /// replacing the larger-of-two max set during the animation.
    /// </summary>
    void SetMeterMax(int i)
    {
        magMeter[i].max = magExpLimitBuffer[i];
        magPredictionMeter2[i].max = 10000; 
    }

    /// <summary>
    /// Reads the mag's grind and level lists and recomputes the prediction offsets; it draws
    /// nothing itself.
    /// </summary>
    public void Setup(int id)
    {
        magID = id;
        grindParameter = Global.PlayCharaManager.MagGrindParameterList(magID);
        lvList = Global.PlayCharaManager.MagLvList(magID);

        float meterWidth = 76.0f;
        float pmScaleStep = 0.05f;

        float pmScale = 0.27f;
        float pmPosition = 0.6f;

        // Entry i gets 76 × (0.27 + 0.05i) as scale and 76 × (0.6 + 0.05i) as position: 20.52 and
        // 45.6 at index 0, then 24.32 and 49.4 at index 1.
        for (int i = 0; i < magPredictionMeter.Length; i++)
        {
            pmScaleMoveList[i] = meterWidth * pmScale;
            pmPositionMoveList[i] = meterWidth * pmPosition;

            pmScale += pmScaleStep;
            pmPosition += pmScaleStep;
        }
    }

    void SetColor()
    {
        magColor.spriteName = ItemParam.GetMagColorString(magID);
        magColorFrame.spriteName = ItemParam.GetMagListFrameString(magID);
    }

    void SetMagParameter()
    {
        magName.text = ItemParam.GetMagTypeName(magID);
        LocalizationUtils.SetLanguageFont(magName, magName.font.name);
    }

    void SetMeter()
    {
        for (int i = 0; i < magMeterGauge.Length; i++)
        {
            // Replaces each gauge entry with the first AtlasSprite under the matching meter, so
            // magMeter needs at least as many entries as magMeterGauge.
            magMeterGauge[i] = magMeter[i].GetComponentInChildren<AtlasSprite>();
            magMeterGauge[i].templatePoint = 16.1f * i;
        }

        for (int i = 0; i < magLv.Length; i++)
        {
            magLv[i].text = lvList[i].ToString();

            // Grind values are drawn as fractions of 10000: 2500 gives 0.25.
            magMeter[i].param = grindParameter[i] / 10000.0f;
            SetMeterMax(i);
            magPredictionMeter2[i].param = grindParameter[i] / 10000.0f;
        }
    }

    void SetText()
    {
        for (int i = 0; i < magLv.Length; i++)
        {
            magLv[i].text = lvList[i].ToString();
        }
    }

    public void SetEquipmentState(bool flg)
    {
        if (flg)
        {
            magIcon.SetIconEquipment(true);
        }
        else
        {
            magIcon.SetIconEquipment(false);
        }
    }

    void ResetPrediction()
    {
        if (null != magExpBuffer)
        {
            for (int i = 0; i < magExpBuffer.Count; i++)
            {
                magExpBuffer[i] = 0;
            }
        }
        if (null != magExpLimitBuffer)
        {
            for (int i = 0; i < magExpLimitBuffer.Length; i++)
            {
                magExpLimitBuffer[i] = 0;
            }
        }
    }

    public void SetParameterMax(int i)
    {
        magPredictionMeter[i].param = magPredictionMeter[i].param * 5;
    }

    /// <summary>
    /// Returns at once on an empty target buffer. An itemID of 0 previews no food, so every target
    /// equals the current grind value.
    /// </summary>
    public void SetFoodPrediction(long itemID)
    {
        if (0 == magExpBuffer.Count)
        {
            return;
        }

        ItemInfoProcess.FoodInfo foodinfo = null;
        if (itemID != 0)
        {
            PlayerItem item = PlayerItem.CreateFromID(itemID);
            item.InfoManager(PlayerItem.Category.FOOD, ref foodinfo);
        }

        //メーター上昇予測
        for (int i = 0; i < magExpBuffer.Count; i++)
        {
            int value = 0;
            if (null != foodinfo)
            {
                // Only the ATK, DEF and RCV indices take a food value; every other index adds 0.
                switch (i)
                {
                    case Const.Mag.ATK:
                        value = foodinfo.propertyATK;
                        break;
                    case Const.Mag.DEF:
                        value = foodinfo.propertyDEF;
                        break;
                    case Const.Mag.RCV:
                        value = foodinfo.propertyRCV;
                        break;
                }
            }

            //プレイヤーカード基本値から計算
            magExpLimitBuffer[i] = Global.PlayCharaManager.MagLimitParameter(magID, i) - 10000;

            // For example, grind 9500 plus food 800 gives a target of 10300, which is over 10000,
            // so the start becomes the limit parameter plus 10000 instead of minus 10000.
            magExpBuffer[i] = grindParameter[i] + value;
            if (magExpBuffer[i] > 10000)
            {
                magExpLimitBuffer[i] = Global.PlayCharaManager.MagLimitParameter(magID, i) + 10000;
            }
        }

        // Measures the animation length from the buffers this loop has just written.
        SetParameterAnimation();

        // When every target equals its start, the length is 0 and no animation runs.
        predictionUpdateFlg = predictionAnimationMax > 0;
        predictionFrameCount = 0;
    }

    /// <summary>
    /// The length in frames is the largest absolute gap between target and start, so the widest gap
    /// moves one unit per frame.
    /// </summary>
    void SetParameterAnimation ()
    {
        predictionFrameCount = 0;
        predictionAnimationMax = 0;

        for (int i = 0; i < magExpBuffer.Count; i++)
        {
            int sub = magExpBuffer[i] - magExpLimitBuffer[i];

            predictionAnimationMax = Math.Max(predictionAnimationMax, Math.Abs(sub));
        }
    }

    /// <summary>
    /// Puts meters and level texts back at the stored grind and level values, and hides both
    /// prediction meters and every effect.
    /// </summary>
    public void HideParameter()
    {
        for (int i = 0; i < magMeter.Length; i++)
        {
            magMeter[i].param = grindParameter[i] / 10000.0f;
            magMeter[i].max = magExpLimitBuffer[i];
            magPredictionMeter2[i].param = grindParameter[i] / 10000.0f;
            magPredictionMeter2[i].gameObject.SetActive(false);
            magPredictionMeter[i].gameObject.SetActive(false);

            magLv[i].text = lvList[i].ToString();
        }

        HidePowerUpEffect();
    }

    public void HidePowerUpEffect()
    {
        for (int i = 0; i < meterEffect.Length; i++)
        {
            meterEffect[i].SetActive(false);
        }
    }

    /// <summary>
    /// Effects 0, 1 and 2 light for positive ATK, DEF and RCV food values. Lit effects stay on
    /// until HidePowerUpEffect runs.
    /// </summary>
    public void ShowPowerUpEffect(long itemID)
    {
        if (itemID != 0)
        {
            PlayerItem item = PlayerItem.CreateFromID(itemID);

            ItemInfoProcess.FoodInfo foodInfo = null;
            item.InfoManager(PlayerItem.Category.FOOD, ref foodInfo);
            if (null != foodInfo)
            {
                if (0 < foodInfo.propertyATK)
                {
                    meterEffect[0].SetActive(true);
                }
                if (0 < foodInfo.propertyDEF)
                {
                    meterEffect[1].SetActive(true);
                }
                if (0 < foodInfo.propertyRCV)
                {
                    meterEffect[2].SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Runs every frame. It appends the client's grind values and the mag's stored ones in pairs,
    /// one pair per client entry.
    /// </summary>
    void ShowDebugLog()
    {
        var client = Talreria.Common.O.Response.IO.GetMagGrindParameter();
        var server = Global.PlayCharaManager.MagGrindParameterList((int)magID);

        StringBuilder clientResult = new StringBuilder("C: ");
        StringBuilder serverResult = new StringBuilder("S :");

        for (int i = 0; i < client.Magparameter.Count; i++)
        {
            clientResult.Append(client.Magparameter[i]);
            serverResult.Append(server[i]);
        }
    }
}
