/*
 * Two billboard builders that keep per-billboard data (size, rotation, UV and vertex colors) for
 * one shared mesh buffer; the 2D variant has no type or anchor settings. Setting the billboard
 * count replaces all data and grows the mesh buffer only when more billboards are needed than were
 * reserved, while Minimize releases it. The setters write one entry and raise a change flag for
 * vertices, UVs or colors, and the enabled property toggles the renderers' game objects. The count
 * must be set before any indexed setter, and an index outside the count throws.
 */
using UnityEngine;

public class PrimBillboardBuilder
{
    protected EffectMeshRenderer[] m_effectRenderer;
    protected EffectMeshRenderer.MeshBuffer[] m_meshBuffer;

    public int m_billboardCount
    {
        set
        {
            // Every set throws away the previous entries, including UVs and colors, so the count
            // is set first and each billboard is configured afterwards.
            m_billboardData = new BillboardData[value];
            for (int i = 0; i < value; ++i)
            {
                m_billboardData[i] = new BillboardData();
            }

            if (m_meshBuffer == null)
            {
                // The mesh buffer is created on the first count set, and only element 0 is used.
                m_meshBuffer = new EffectMeshRenderer.MeshBuffer[] { new EffectMeshRenderer.MeshBuffer() };
            }
            // Capacity only grows: each billboard needs 4 vertices and 6 indices, so 3 billboards
            // reserve 12 and 18, and a later count of 2 keeps that buffer.
            if (value > m_reservedBillboardCount)
            {
                m_reservedBillboardCount = value;
                m_meshBuffer[0].SetPartsCount(value * 4, value * 6);
            }
        }
    }

    public bool enabled
    {
        get
        {
            // A null renderer array reads as disabled; otherwise one active game object is enough
            // to report true.
            for (int i = 0; m_effectRenderer != null && i < m_effectRenderer.Length; ++i)
            {
                if (m_effectRenderer[i].gameObject.activeSelf) return true;
            }
            return false;
        }
        set
        {
            // Unlike the getter, the setter needs m_effectRenderer to be assigned.
            for (int i = 0; i < m_effectRenderer.Length; ++i)
            {
                m_effectRenderer[i].gameObject.SetActive(value);
            }
        }
    }

    public enum TYPE
    {
        XY,
        X,
        Y,
        NONE,
    }

    public enum ANCHOR
    {
        CENTER,
        TOP,
        BOTTOM,
        MAX,
    }

    [System.Serializable]
    public class BillboardData
    {
        /// <summary>
        /// Type and anchor exist only in this builder's entries; SetType and SetAnchor store them
        /// without raising a change flag.
        /// </summary>
        public TYPE type;
        public ANCHOR anchor;
        public float width;
        public float height;
        public float rot;
        public bool isFixedRotAspect;
        public UVRect UV;

        /// <summary>
        /// The change flags can only be written from outside; the setters below set them to true
        /// after updating the matching field.
        /// </summary>
        private bool m_changeUV;
        public bool changeUV { set { m_changeUV = value; } }

        private bool m_changeColor;
        public bool changeColor { set { m_changeColor = value; } }

        private bool m_changeVertices;
        public bool changeVertices { set { m_changeVertices = value; } }
    }
    protected BillboardData[] m_billboardData;
    protected bool m_changeUV;
    protected bool m_changeColor;
    protected bool m_changeVertices;
    /// <summary>
    /// Number of billboards the mesh buffer has room for, kept apart from the data array length so
    /// that shrinking the count does not reallocate.
    /// </summary>
    private int m_reservedBillboardCount;

    public void SetType(int index, TYPE value)
    {
        m_billboardData[index].type = value;
    }

    public void SetAnchor(int index, ANCHOR value)
    {
        m_billboardData[index].anchor = value;
    }

    public void SetPos(int index, Vector3 value)
    {
    }

    public void SetRot(int index, float value)
    {
        // Rotation, like type, anchor and the fixed-aspect flag, is stored without raising a
        // change flag.
        m_billboardData[index].rot = value;
    }

    public void SetWidth(int index, float value)
    {
        m_billboardData[index].width = value;
        // Size changes raise the vertex flag rather than the UV or color flag.
        m_billboardData[index].changeVertices = true;
    }

    public void SetHeight(int index, float value)
    {
        m_billboardData[index].height = value;
        m_billboardData[index].changeVertices = true;
    }

    public void SetFixedRotAspectFlg(int index, bool value)
    {
        m_billboardData[index].isFixedRotAspect = value;
    }

    public void SetUV(int index, UVRect value)
    {
        m_billboardData[index].UV = value;
        m_billboardData[index].changeUV = true;
    }

    public void SetColor(int index, Color value)
    {
        // Color writes go into the colors of the UV stored by SetUV, so SetUV must run first; a
        // fresh entry from the count setter has no colors array.
        var billboardData = m_billboardData[index];
        for (int i = 0; i < billboardData.UV.colors.Length; ++i)
        {
            billboardData.UV.colors[i] = value;
        }
        billboardData.changeColor = true;
    }

    public void SetColor(int index, Color[] value)
    {
        var billboardData = m_billboardData[index];
        // Copies value.Length colors from the start: a shorter array leaves the remaining colors
        // as they were, and a longer one makes Array.Copy throw.
        System.Array.Copy(value, billboardData.UV.colors, value.Length);
        billboardData.changeColor = true;
    }

    public void SetColor(int index, int colorIndex, Color value)
    {
        m_billboardData[index].UV.colors[colorIndex] = value;
        m_billboardData[index].changeColor = true;
    }

    public void SetAlpha(int index, float value)
    {
        var billboardData = m_billboardData[index];

        for (int i = 0; i < billboardData.UV.colors.Length; ++i)
        {
            // Only the alpha channel changes; red, green and blue are kept from the current color.
            billboardData.UV.colors[i] = new Color(billboardData.UV.colors[i].r, billboardData.UV.colors[i].g, billboardData.UV.colors[i].b, value);
        }

        billboardData.changeColor = true;
    }

    public void SetAlpha(int index, float[] value)
    {
        var billboardData = m_billboardData[index];
        // Matching lengths set one alpha per color; any other length applies value[0] to every
        // color, so an empty array throws unless there are no colors.
        if (value.Length == billboardData.UV.colors.Length)
        {
            for (int i = 0; i < billboardData.UV.colors.Length; ++i)
            {
                billboardData.UV.colors[i] = new Color(billboardData.UV.colors[i].r, billboardData.UV.colors[i].g, billboardData.UV.colors[i].b, value[i]);
            }
        }
        else
        {
            for (int i = 0; i < billboardData.UV.colors.Length; ++i)
            {
                billboardData.UV.colors[i] = new Color(billboardData.UV.colors[i].r, billboardData.UV.colors[i].g, billboardData.UV.colors[i].b, value[0]);
            }
        }
        billboardData.changeColor = true;
    }

    public void SetAlpha(int index, int colorIndex, float value)
    {
        // Touches one color only, so colorIndex must be within that billboard's colors.
        m_billboardData[index].UV.colors[colorIndex] = new Color(m_billboardData[index].UV.colors[colorIndex].r, m_billboardData[index].UV.colors[colorIndex].g, m_billboardData[index].UV.colors[colorIndex].b, value);
        m_billboardData[index].changeColor = true;
    }

    /// <summary>
    /// Needs the count to have been set once, because the mesh buffer does not exist before then.
    /// </summary>
    public void Minimize()
    {
        // Releases the mesh parts and the reserved count, so the next count set allocates again.
        m_meshBuffer[0].SetPartsCount(0, 0);
        m_reservedBillboardCount = 0;
    }

    public void Update()
    {
    }
}

/// <summary>
/// Same storage, count and color rules as PrimBillboardBuilder, but each entry has no type or
/// anchor and the enabled property can only be set.
/// </summary>
public class Prim2DBillboardBuilder
{
    protected EffectMeshRenderer[] m_effectRenderer;
    protected EffectMeshRenderer.MeshBuffer[] m_meshBuffer;

    public int m_billboardCount
    {
        set
        {
            m_billboardData = new BillboardData[value];
            for (int i = 0; i < value; ++i)
            {
                m_billboardData[i] = new BillboardData();
            }

            if (m_meshBuffer == null)
            {
                m_meshBuffer = new EffectMeshRenderer.MeshBuffer[] { new EffectMeshRenderer.MeshBuffer() };
            }
            // Grows only, at 4 vertices and 6 indices per billboard, until Minimize resets the
            // reserved count.
            if (value > m_reservedBillboardCount)
            {
                m_reservedBillboardCount = value;
                m_meshBuffer[0].SetPartsCount(value * 4, value * 6);
            }
        }
    }

    public bool enabled
    {
        set
        {
            // Sets every renderer's game object active or inactive; m_effectRenderer must be
            // assigned.
            for (int i = 0; i < m_effectRenderer.Length; ++i)
            {
                m_effectRenderer[i].gameObject.SetActive(value);
            }
        }
    }

    /// <summary>
    /// 全ビルボードの表示／非表示
    /// </summary>
    public void VisibleBillboards(bool visible)
    {
        enabled = visible;
    }
    [System.Serializable]
    public class BillboardData
    {
        public float width;
        public float height;
        public float rot;
        public bool isFixedRotAspect;
        public UVRect UV;

        private bool m_changeUV;
        public bool changeUV { set { m_changeUV = value; } }

        private bool m_changeColor;
        public bool changeColor { set { m_changeColor = value; } }

        private bool m_changeVertices;
        public bool changeVertices { set { m_changeVertices = value; } }
    }
    protected BillboardData[] m_billboardData;
    protected bool m_changeUV;
    protected bool m_changeColor;
    protected bool m_changeVertices;
    private int m_reservedBillboardCount;

    public void SetCenter(Vector3 center)
    {

    }

    public void SetPos(int index, Vector3 value)
    {
    }

    public void SetRot(int index, float value)
    {
        m_billboardData[index].rot = value;
    }

    public void SetWidth(int index, float value)
    {
        m_billboardData[index].width = value;
        m_billboardData[index].changeVertices = true;
    }

    public void SetHeight(int index, float value)
    {
        m_billboardData[index].height = value;
        m_billboardData[index].changeVertices = true;
    }

    public void SetFixedRotAspectFlg(int index, bool value)
    {
        m_billboardData[index].isFixedRotAspect = value;
    }

    public void SetUV(int index, UVRect value)
    {
        m_billboardData[index].UV = value;
        m_billboardData[index].changeUV = true;
    }

    public void SetColor(int index, Color value)
    {
        // Color and alpha setters need a UV with colors from SetUV before use.
        var billboardData = m_billboardData[index];
        for (int i = 0; i < billboardData.UV.colors.Length; ++i)
        {
            billboardData.UV.colors[i] = value;
        }
        billboardData.changeColor = true;
    }

    public void SetColor(int index, Color[] value)
    {
        var billboardData = m_billboardData[index];
        System.Array.Copy(value, billboardData.UV.colors, value.Length);
        billboardData.changeColor = true;
    }

    public void SetColor(int index, int colorIndex, Color value)
    {
        m_billboardData[index].UV.colors[colorIndex] = value;
        m_billboardData[index].changeColor = true;
    }

    public void SetAlpha(int index, float value)
    {
        var billboardData = m_billboardData[index];

        for (int i = 0; i < billboardData.UV.colors.Length; ++i)
        {
            billboardData.UV.colors[i] = new Color(billboardData.UV.colors[i].r, billboardData.UV.colors[i].g, billboardData.UV.colors[i].b, value);
        }

        billboardData.changeColor = true;
    }

    public void SetAlpha(int index, float[] value)
    {
        var billboardData = m_billboardData[index];
        // A length other than the color count applies value[0] to all colors.
        if (value.Length == billboardData.UV.colors.Length)
        {
            for (int i = 0; i < billboardData.UV.colors.Length; ++i)
            {
                billboardData.UV.colors[i] = new Color(billboardData.UV.colors[i].r, billboardData.UV.colors[i].g, billboardData.UV.colors[i].b, value[i]);
            }
        }
        else
        {
            for (int i = 0; i < billboardData.UV.colors.Length; ++i)
            {
                billboardData.UV.colors[i] = new Color(billboardData.UV.colors[i].r, billboardData.UV.colors[i].g, billboardData.UV.colors[i].b, value[0]);
            }
        }
        billboardData.changeColor = true;
    }

    public void SetAlpha(int index, int colorIndex, float value)
    {
        m_billboardData[index].UV.colors[colorIndex] = new Color(m_billboardData[index].UV.colors[colorIndex].r, m_billboardData[index].UV.colors[colorIndex].g, m_billboardData[index].UV.colors[colorIndex].b, value);
        m_billboardData[index].changeColor = true;
    }

    /// <summary>
    /// Throws if the count was never set, since the mesh buffer is created by that setter.
    /// </summary>
    public void Minimize()
    {
        // The reserved count goes too, so the next count set allocates again.
        m_meshBuffer[0].SetPartsCount(0, 0);
        m_reservedBillboardCount = 0;
    }

    public void Update()
    {
    }
}
