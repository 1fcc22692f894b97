/*
 * Declares the field camera component: a move type chosen between free movement and travel along
 * set paths, plus separate coordinate-frame settings for the focus point and the eye. These
 * settings use FieldMoveDirector's CAMERA_POS_TYPE, and FieldMoveDirector.SetCameraPath takes a
 * FieldCam, so the two classes are bound through these types. The camera also holds distance
 * lookup arrays with their maximums for eye and focus, a debug rate, and a FieldLightSettings
 * reference passed in through SetFiledLight. LateUpdate is the per-frame hook; Unity runs it after
 * every Update, so the camera can act on positions already moved that frame.
 */
using UnityEngine;

/// <summary>
/// フィールド上のカメラ操作
/// </summary>
public class FieldCam : MonoBehaviour
{
    /// <summary>
    /// Two members with implicit values 0 and 1; a value stored in a scene keeps its number if the
    /// members are reordered.
    /// </summary>
    public enum MOVE_TYPE
    {
        FREE,   // 自由移動
        PATH,   // 決められた経路から一定の時間で移動
    }
    public MOVE_TYPE m_moveType;    // MOVE_TYPE：カメラの移動タイプ

    /// <summary>
    /// Focus and eye each keep their own coordinate frame, so one can be absolute while the other
    /// is relative to the player.
    /// </summary>
    protected FieldMoveDirector.CAMERA_POS_TYPE m_focusType;    // CAMERA_POS_TYPE：座標系の参照フラグ
    protected FieldMoveDirector.CAMERA_POS_TYPE m_eyeType;      // CAMERA_POS_TYPE：座標系の参照フラグ

    /// <summary>
    /// Each lookup array is paired with a maximum distance. Both arrays start as null, so any code
    /// reading them must expect null until they are filled.
    /// </summary>
    protected float[] m_eyeDistanceArray = null;    // 接写スピードから距離の割出配列
    protected float m_eyeDistanceMax;               // 接写最大距離
    protected float[] m_focusDistanceArray = null;  // 注視点スピードから距離の割出配列
    protected float m_focusDistanceMax;             // 注視点最大距離

    /// <summary>
    /// A public float, so it can be changed in the inspector while the game runs.
    /// </summary>
    public float m_debugRate;                       // デバッグ用レート

    /// <summary>
    /// Filled only through SetFiledLight; it stays null if that is never called.
    /// </summary>
    protected FieldLightSettings m_pFieldLight;//カメラに追従させるライト

    // --------------------------------------------------------------
    /// 移動タイプ設定
    /// <param name="type"> カメラの移動タイプ </param>
    public void SetMoveType(MOVE_TYPE type)
    {
    }

    // --------------------------------------------------------------
    /// モーション時移動オフセット値設定
    /// <param name="offset"> 経由点の誤差値 </param>
    public void SetPassOffset(Vector3 offset)
    {
    }

    // --------------------------------------------------------------
    /// 注視点パス設定
    public void SetFocusPath(Vector3[] focusPath, FieldMoveDirector.CAMERA_POS_TYPE focusType)
    {
    }

    // --------------------------------------------------------------
    /// 接写パス設定
    public void SetEyePath(Vector3[] eyePath, FieldMoveDirector.CAMERA_POS_TYPE eyeType)
    {
    }

    // -------------------------------------------------------------
    // 起動時
    private void Awake()
    {
       
    }

    /// <summary>
    /// 大体RPGの見下ろしタイプのカメラの位置に設置するためのドローンライトセットアップ関数
    /// </summary>
    public void SetFiledLight(FieldLightSettings pFiledlight)
    {
    }

    // --------------------------------------------------------------
    //	更新
    private void LateUpdate()
    {
    }
}
