/*
 * A Unity component holding one cut-in camera move as inspector fields: a move pattern, begin and
 * end distances and angles, a frame value and a reverse flag.
 */
using UnityEngine;

/// <summary>
/// カットイン演出のカメラ情報を保持する
/// </summary>
public class CutInCameraSetting : MonoBehaviour
{
    /// <summary>
    /// 移動パターン
    /// </summary>
    public enum MovePattern
    {
        Translate,
        Rotation,
    }

    public MovePattern Pattern;
    public float DistanceBegin;
    public float DistanceEnd;
    public float AngleBegin;
    public float AngleEnd;
    public float Frame;
    public bool Reverse;
}
