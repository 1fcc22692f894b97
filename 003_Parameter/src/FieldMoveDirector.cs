/*
 * Declares a field motion director that holds inspector settings and exposes SetPlayerPath,
 * SetFriendPath and SetCameraPath for the player, an indexed companion and a FieldCam. It also
 * defines CAMERA_POS_TYPE, the coordinate-frame choice that FieldCam uses for its focus and eye.
 */
using UnityEngine;

// Fieldモーション演出クラス
public class FieldMoveDirector : MonoBehaviour
{
    // カメラ参照座標系
    public enum CAMERA_POS_TYPE
    {
        /// <summary>
        /// Implicit values are 0 and 1; ABSOLUTE_COORDINATE is the default for both type fields
        /// below.
        /// </summary>
        ABSOLUTE_COORDINATE,        // 絶対位置
        RELATIVE_COORDINATE_FROM_PLAYER, // プレイヤー相対位置（終了位置用）
    }

    public CAMERA_POS_TYPE m_focusType = CAMERA_POS_TYPE.ABSOLUTE_COORDINATE; // 注視点座標系の参照フラグ
    public CAMERA_POS_TYPE m_eyeType = CAMERA_POS_TYPE.ABSOLUTE_COORDINATE;   // 接写座標系の参照フラグ

    /// <summary>
    /// Set to 10 in the field initializer, but a value saved in the scene or prefab overrides it.
    /// </summary>
    public float m_friendDistance = 10; // 仲間がプレイヤーとの距離
    /// <summary>
    /// Defaults to false and is public, so it can be turned on per instance in the inspector.
    /// </summary>
    public bool m_repeatFlg = false;

    /// <summary>
    /// プレイヤーを一定間隔で移動させる
    /// </summary>
    public void SetPlayerPath(PlayerActField _player)
    {
    }

    /// <summary>
    /// AIキャラの位置決め
    /// </summary>
    public void SetFriendPath(PlayerActField _player, int _friendIndex)
    {
    }

    /// <summary>
    /// カメラを一定間隔で移動させる
    /// </summary>
    public void SetCameraPath(FieldCam _camera)
    {
    }
}
