/*
 * Declares a mesh renderer component whose mesh space is handed out as MeshBuffer slices. It keeps
 * an untyped list of every buffer and a second list of the active ones, plus running top-vertex
 * and top-index counters. Each MeshBuffer points back to its owning renderer and carries start
 * offsets, working copies of those offsets, and separate dirty flags for vertices, UVs, colors and
 * indices. The only logic shown is MeshBuffer.SetPartsCount, which records a buffer's vertex and
 * index counts and allocates its index array. Everything else is a write-only property or a method
 * taking a MeshBuffer, so callers drive the renderer by assigning flags and passing buffers back.
 */
using System.Collections;
using UnityEngine;

// メッシュ用のレンダラ
[AddComponentMenu("EffectRenderer/ManualUpdateRenderer")]
public class EffectMeshRenderer : MonoBehaviour
{
    public Material m_defaultMaterial;                          // デフォルトマテリアル
    public int m_maxTriangleCount;                              // 格納できる最大ポリゴン数
    /// <summary>
    /// Kept as a separate protected integer next to m_maxTriangleCount, so subclasses can hold a
    /// working value without touching the inspector-set maximum.
    /// </summary>
    protected int m_maxTriangleCountWork;                       // ワーク用
    /// <summary>
    /// These three handles are separate fields from the Mesh itself, so a subclass can reach the
    /// renderer, the filter and the mesh data independently.
    /// </summary>
    protected MeshRenderer m_meshRenderer;
    protected MeshFilter m_meshFilter;
    protected Mesh m_mesh;
    protected int m_vTopIndex;                                  // 空いているメッシュバッファの先頭バーテックスインデックス
    protected int m_iTopIndex;                                  // 空いているメッシュバッファの先頭インデックス
    /// <summary>
    /// Protected arrays, so subclasses read and replace them directly; m_triIndicesWork is a second
    /// array of the same kind held alongside the live one.
    /// </summary>
    protected int[] m_triIndices;                               // トライアングルストリップインデックス
    protected int[] m_triIndicesWork;                           // ワーク用
    /// <summary>
    /// This is a plain counter kept beside m_activeMeshBufferList, so any code changing that list
    /// has to keep the two in step.
    /// </summary>
    protected int m_activeBufferCount;                          // アクティブ状態のバッファ数
    protected Transform m_thisTransform;                        // 自分自身のトランスフォーム
    /// <summary>
    /// SerializeField makes Unity save this private field with the object and show it in the
    /// inspector, even though other scripts cannot reach it.
    /// </summary>
    [SerializeField] private int m_triangleCount;               // 構成ポリ数

    /// <summary>
    /// A compile-time constant of 32. Being const, its value is copied into the calling code at
    /// build time, so changing it requires recompiling that code.
    /// </summary>
    private const int MAX_ACTIVE_MESHBUFFER = 32;

    /// <summary>
    /// ArrayList stores its items as object, so each MeshBuffer read from these lists has to be
    /// cast back before use. A wrong cast fails at run time, not at compile time.
    /// </summary>
    protected ArrayList m_meshBufferList;                       // メッシュバッファリスト
    protected ArrayList m_activeMeshBufferList;                 // アクティブ状態にあるバッファリスト
    private bool bInit;
    private bool ecs;
    private bool ect;
    private bool ecu;
    private bool ecv;
    private bool ecw;

    // --------------------------------------------
    // バーテックス情報が書き換わったフラグを立てる
    // バッファは再構成しない
    protected bool m_vertsChanged
    {
        // The property has a setter and no getter, so it is write-only. Callers can assign it, but
        // any attempt to read it fails to compile. The same holds for the other flag properties
        // below.
        set
        {
        }
    }

    // --------------------------------------------
    // UV情報が書き換わったフラグを立てる
    // バッファは再構成しない
    protected bool m_uvsChanged
    {
        set
        {
        }
    }

    // --------------------------------------------
    // 頂点カラーが書き換わったフラグを立てる
    // バッファは再構成しない
    protected bool m_colorsChanged
    {
        set
        {
        }
    }

    // --------------------------------------------
    // インデックス情報が書き換わったフラグを立てる
    // バッファは再構成しない
    protected bool m_triIndicesChanged
    {
        set
        {
        }
    }

    // ------------------------------------------------------------------
    // アクティブバッファリストに追加
    // 引数   : メッシュバッファ
    // 戻り値 : なし
    internal void AddActiveBufferList(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    // ------------------------------------------------------------------
    // アクティブバッファリストから削除
    // 引数   : メッシュバッファ
    // 戻り値 : なし
    internal void RemoveActiveBufferList(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    /// <summary>
    /// Unlike the protected flag properties above, this write-only flag is public, so any script
    /// can assign it.
    /// </summary>
    public bool m_maxTriangleBufferChanged
    {
        set
        {
        }
    }

    // ------------------------------------------------------------------
    // 開始時に１度だけ触れられる
    // インスペクターから設定された指定マテリアルを流用して
    // 指定数だけエフェクト再生用バッファを確保する
    // バッファ確保時にメッシュやメッシュフィルタ、レンダラなどが自動生成される
    // 引数   : なし
    // 戻り値 : なし
    private void Awake()
    {
    }

    // --------------------------------------------
    // 配置マテリアルを設定
    public Material material
    {
        // Write-only. Code that needs the current material cannot read it back through this
        // property and must use m_defaultMaterial or the renderer instead.
        set
        {
        }
    }

    // ------------------------------------------------------------------
    // トランスフォーム設定
    // 引数   : トランスフォーム
    // 戻り値 : なし
    public void SetTransform(Transform trans)
    {
    }

    // ------------------------------------------------------------------
    // トランスフォームリセット
    // 引数   : なし
    // 戻り値 : なし
    public void ResetTransform()
    {
    }


    // ------------------------------------------------------------------
    // メッシュバッファを削除する
    // 引数   : バッファ
    // 戻り値 : なし
    public void RemoveBuffer(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    // ------------------------------------------------------------------
    // メッシュバッファを削除する
    // 引数   : バッファ
    // 戻り値 : なし
    public void RemoveBuffer(EffectMeshRenderer.MeshBuffer[] meshBuffer)
    {
    }

    // ------------------------------------------------------------------
    // バーテックスバッファを更新
    // 引数   : メッシュバッファのインスタンス
    // 戻り値 : なし
    // 備考   : アクティブになったタイミングで１度呼ぶ
    internal void SetVertices(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    // ------------------------------------------------------------------
    // UVバッファを更新
    // 引数   : メッシュバッファのインスタンス
    // 戻り値 : なし
    // 備考   : アクティブになったタイミングで１度呼ぶ
    internal void SetUVs(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    // ------------------------------------------------------------------
    // 頂点カラーバッファを更新
    // 引数   : メッシュバッファのインスタンス
    // 戻り値 : なし
    // 備考   : アクティブになったタイミングで１度呼ぶ
    internal void SetColors(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    // ------------------------------------------------------------------
    // インデックスバッファを更新
    // 引数   : メッシュバッファのインスタンス
    // 戻り値 : なし
    // 備考   : アクティブになったタイミングで１度呼ぶ
    internal void SetTriIndices(EffectMeshRenderer.MeshBuffer meshBuffer)
    {
    }

    // --------------------------------------------
    // 描画するか否かを設定する
    // ※表示を消したいだけの場合はゲームオブジェクトを消すのではなく
    // 　これで制御しましょう。プログラムでタイミング操作する場合は特に
    // 　ゲームオブジェクト消した上で読み込まれていて当たり判定はスルーされるという
    // 　手痛い現象に遭遇しますので・・・
    public bool RenderFlg
    {
        // Write-only as well. The comment above advises toggling drawing through this property
        // rather than deactivating the GameObject.
        set
        {
        }
    }

    // ------------------------------------------------------------------
    // バッファを更新する
    // 引数   : なし
    // 戻り値 : なし
    public void UpdateBuffer()
    {
    }

    // -----------------------------------------------------------
    // 管理できるメッシュバッファ
    // 内部でテクスチャなどに直接アクセスしないように
    // カプセル化したクラスを介し、スタティックとダイナミックを区別、周知させる
    // ------------------------------------------------
    // メッシュバッファ
    public class MeshBuffer
    {
        /// <summary>
        /// internal limits access to the same assembly. Buffer code can therefore reach its owner's
        /// internal Set* methods while scripts in other assemblies cannot.
        /// </summary>
        internal EffectMeshRenderer effectRenderer; // エフェクトレンダラ
        /// <summary>
        /// Start offsets into the owner's shared vertex and index arrays. These are separate from
        /// the renderer's m_vTopIndex and m_iTopIndex, which mark the owner's first free slot.
        /// </summary>
        internal int vTopIndex;                     // 先頭バーテックスインデックス
        internal int iTopIndex;                     // 先頭インデックスインデックス
        /// <summary>
        /// Working copies of the two start offsets, kept beside the live values so both can be held
        /// at once.
        /// </summary>
        internal int vTopIndexWork;                 // ワーク用先頭バーテックスインデックス
        internal int iTopIndexWork;                 // ワーク用先頭インデックスインデックス
        /// <summary>
        /// Public and replaced outright by SetPartsCount. Any reference taken before that call
        /// keeps pointing at the old array.
        /// </summary>
        public int[] triIndices; //トライアングルストリップインデックス
        /// <summary>
        /// One flag for each data kind, so vertices, UVs, colors and indices can each be marked
        /// changed without the others.
        /// </summary>
        internal bool isDirtyVerts;
        internal bool isDirtyUVs;
        internal bool isDirtyColors;
        internal bool isDirtyIndices;
        /// <summary>
        /// Backing field assigned through the write-only enabled property; no code in this class
        /// reads it.
        /// </summary>
        private bool m_enabled;

        /// <summary>
        /// 使う頂点数とインデックス数
        /// </summary>
        public int vertexCount;
        /// <summary>
        /// Set together with vertexCount by SetPartsCount. indexCount also becomes the length of
        /// triIndices.
        /// </summary>
        public int indexCount;

        // --------------------------------------------
        // 使う頂点数とインデックス数の設定
        public void SetPartsCount(int _vertexCount, int _indexCount)
        {
            // The counts are stored exactly as given, without checking them against the owner's
            // capacity or against each other.
            vertexCount = _vertexCount;
            indexCount = _indexCount;
            // Always allocates a new zero-filled array and drops any earlier indices. For example,
            // SetPartsCount(4, 6) gives vertexCount 4, indexCount 6 and triIndices of six zeros. A
            // count of 0 gives an empty array, and a negative count throws OverflowException.
            triIndices = new int[_indexCount];
        }

        // --------------------------------------------
        // メッシュバッファの削除
        public void Remove()
        {
        }

        // --------------------------------------------
        // バーテックスの更新
        public void UpdateVertices()
        {
        }

        // --------------------------------------------
        // UVの更新
        public void UpdateUVs()
        {
        }

        // --------------------------------------------
        // 頂点色の更新
        public void UpdateColors()
        {
        }

        // --------------------------------------------
        // インデックスの更新
        public void UpdateTriIndices()
        {
        }

        // ------------------------------------------------------------------
        // メッシュバッファを整理
        // 引数   : なし
        // 戻り値 : なし
        public void Minimize()
        {
        }

        // --------------------------------------------
        // バッファが使用状態にある事を設定
        public bool enabled
        {
            // A write-only setter, so a buffer's enabled state cannot be read back through this
            // property.
            set
            {
            }
        }
    }
}
