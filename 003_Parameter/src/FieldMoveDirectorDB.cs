/*
 * Declares a component holding an inspector array of FieldMoveDirector prefabs, a separate boss
 * camera director prefab, the currently active director, a done flag and a last rotation value. It
 * exposes Shuffle and SetBossCamera, with Awake and LateUpdate as its Unity hooks.
 */
using UnityEngine;

// Fieldモーション演出定義データ
public class FieldMoveDirectorDB : MonoBehaviour
{
    /// <summary>
    /// An array of prefab assets that starts as null, kept apart from the single active instance
    /// held in m_activeFieldMoveDirector.
    /// </summary>
    public FieldMoveDirector[] m_fieldMoveDirectorPrefab = null;
    public string m_debugName = "";

    /// <summary>
    /// Protected runtime state starting as null and false.
    /// </summary>
    protected FieldMoveDirector m_activeFieldMoveDirector = null;   // 現在有効な演出
    protected bool m_isDone = false;                // 処理が終了したフラグ

    public FieldMoveDirector m_BossCameraDirectorPrefab = null;     // MOVE END EVENTで生成するボス戦前用カメラドライバ

    protected float m_lastRotValue = 0;

    // 順番をシャッフルする
    public void Shuffle()
    {
    }

    // ボスカメラを設定する
    public void SetBossCamera()
    {
    }

    /// <summary>
    /// Awake runs once when the object loads, before any LateUpdate, which runs once per frame
    /// after all Update calls.
    /// </summary>
    void Awake()
    {
    }

    void LateUpdate()
    {
    }
}
