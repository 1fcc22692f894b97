/*
 * A Unity component holding the state for decorations on an enemy HP gauge. It keeps two scene
 * objects assigned in the Inspector, several float HP values, a marker state with three values,
 * two sprite references, and a damage-sign flag with its timer. Initialize (maximum, repel damage,
 * current) and OnDamage (new current HP) are its two public entry points, and Update is the
 * per-frame hook Unity calls. The marker's x bounds and the 0.5 damage animation length are
 * constants shared by every instance.
 */
using UnityEngine;
using CharacterStatus;
using Master;

//--------------------------------------------------
// 説明：敵HPゲージの装飾。
//--------------------------------------------------
public class BattleEnemyHPAccessories : MonoBehaviour
{
    /// <summary>
    /// SerializeField lets Unity serialize these private fields, so both objects are assigned in
    /// the Inspector rather than in the declarations.
    /// </summary>
    [SerializeField] GameObject mark;
    [SerializeField] GameObject frame;

    /// <summary>
    /// Starts at None, whose value -1 lies below Normal (0) and Success (1) and is not a valid
    /// index into the two-entry markerAtlasIDWord table.
    /// </summary>
    private MarkerState markerState = MarkerState.None;
    private AtlasSprite markerSprite = null;
    private AtlasSprite frameSprite = null;
    private float maxHP;
    private float damageAnimationTimer = 0.0f;
    private float currentHP;
    private bool isDamageSign;
    private float enemyHP;

    // マーカー表示範囲
    private const float MarkerXMax = -280f;
    /// <summary>
    /// MarkerXMin is the more negative bound, so the span from MarkerXMin to MarkerXMax is 162
    /// units (-442 to -280).
    /// </summary>
    private const float MarkerXMin = -442f;
    /// <summary>
    /// Holds exactly two atlas IDs at indices 0 and 1; reading any other index throws
    /// IndexOutOfRangeException.
    /// </summary>
    private static readonly string[]  markerAtlasIDWord = {
        "C302_01", // マーカー色(緑)
        "C302_02" // マーカー色(赤)
    };

    // ダメージアニメの時間
    private const float DamageAnimationTimeMax = 0.5f;

    //--------------------------------------------------
    // 初期化
    //--------------------------------------------------
    public void Initialize( float _max, float _repelDamage, float _current)
    {
    }

    // 最大HPの設定
    private float HPMax
    {
        set
        {
        }
    }

    // 現在HPの設定
    private float HPCurrent
    {
        set
        {
        }
    }

    // 敵の現在HPの設定
    private float HPEvacuate
    {
        set
        {
        }
    }

    private bool IsDamageSign
    {
        set
        {
        }
    }


    private float DamageSignTimer
    {
        set
        {
        }
    }


    //--------------------------------------------------
    void Update()
    {
    }


    //--------------------------------------------------
    // マーカーの状態変更
    //--------------------------------------------------
    private void ChangeMarkerState( MarkerState _state)
    {
    }

    //--------------------------------------------------
    // マーカーの位置設定
    //--------------------------------------------------
    private void SetMarkerPosition( float _ratio)
    {
    }

    //--------------------------------------------------
    // マーカーを探索範囲の一番左に戻す
    //--------------------------------------------------
    private void RevertMarkerPosition()
    {
    }


    private void RenewCurrentHP( float _current)
    {
    }


    private void StartDamageSign()
    {
    }


    private void StopDamageSign()
    {
    }


    private void UpdateDamageSign()
    {
    }

    private void RenderFrame()
    {
    }


    public void OnDamage( float _currentHP)
    {
    }

    /// <summary>
    /// Normal and Success take 0 and 1 implicitly, while None is set explicitly to -1.
    /// </summary>
    enum MarkerState
    {
        Normal = 0,
        Success,
        None = -1
    }
}
