/*
 * Sets the local scales of a character's figure nodes from per-axis percentage parameters.
 * UpdateScale reads the index ranges of the body, arm and mag photon groups from FigureList. Each
 * index fi is used both to read ParamList[fi] and to find the node named by
 * TableData.m_FigureCollection[fi].nBasic. A found node gets its parameter times 0.01 times
 * root_scale, with an extra factor per group; nodes not found are skipped. The two mag wings, and
 * for non-Feijen characters the head ear, are then scaled by fixed ids. UpdateRS passes every
 * argument straight on to UpdateScale.
 */
using System.Collections.Generic;
using UnityEngine;

public class FigureParam
{
	#region public
	public FigureParam()
	{
	}
	
	#endregion public
    /// <summary>
    /// Holds three per-axis values read as percentages: UpdateScale multiplies each by 0.01, so 100
    /// means unchanged size. The private parameterless constructor forces all three to be given.
    /// </summary>
    public class Indexer
    {
        public int m_X;
        public int m_Y;
        public int m_Z;

        private Indexer()
        {
        }

        public Indexer(int x, int y, int z)
        {
            this.m_X = x;
            this.m_Y = y;
            this.m_Z = z;
        }
    }

    public static void UpdateRS( Transform root_transform,
                                 FigureType[] FigureList,
                                 Indexer[] ParamList,
                                 FigureUpdateType type,
                                 float root_scale,
                                 Definition.Gender gender,
                                 bool isFeijen )
    {
        UpdateScale( root_transform, FigureList, ParamList, type, root_scale, gender, isFeijen );
    }

    public static void UpdateScale(  Transform root_transform,
                                     FigureType[] FigureList,
                                     Indexer[] ParamList,
                                     FigureUpdateType type,
                                     float root_scale,
                                     Definition.Gender gender,
                                     bool isFeijen )
    {
        // Each range runs from FStartIndex up to, but not including, FEndIndex.
        int a_begin_index, a_end_index, b_begin_index, b_end_index, c_begin_index, c_end_index;

        #region EQUIP_BODY

        a_begin_index = (int)FigureList[(int)Body.EQUIP_BODY].FStartIndex;
        a_end_index = (int)FigureList[(int)Body.EQUIP_BODY].FEndIndex;
        b_begin_index = (int)FigureList[(int)Body.EQUIP_ARM].FStartIndex;
        b_end_index = (int)FigureList[(int)Body.EQUIP_ARM].FEndIndex;
        c_begin_index = (int)FigureList[(int)Body.MAG_PHOTON].FStartIndex;
        c_end_index = (int)FigureList[(int)Body.MAG_PHOTON].FEndIndex;

        for (int fi = a_begin_index; fi < a_end_index; ++fi)
        {
            // Indexes past the end of ParamList are skipped rather than read, so a short parameter
            // list leaves those nodes at their current scale.
            if( fi >= ParamList.Length )
                continue;

            // The node is looked up by the nBasic value turned into a string. A null result means
            // there is no such node, and the index is passed over.
            Transform t = root_transform.GetChildTransform( TableData.m_FigureCollection[fi].nBasic.ToString() );
            if ( t != null )
            {
                // All the type cases here are empty, so body nodes get the same scale whatever the
                // type.
                switch (type)
                {
                    case FigureUpdateType.Default:
                        break;
                    case FigureUpdateType.Warp:
                        break;
                    case FigureUpdateType.Unequip:
                        break;
                }
                // Body nodes are shrunk to a quarter on every axis: params (100, 80, 120) with
                // root_scale 1 give (0.25, 0.2, 0.3).
                const float adjust_scale = .25f;
                t.localScale = Vector3.Scale(new Vector3(adjust_scale, .25f, adjust_scale), new Vector3((float)ParamList[fi].m_X * .01f, (float)ParamList[fi].m_Y * .01f, (float)ParamList[fi].m_Z * .01f) * root_scale);
            }
        }
        for (int fi = b_begin_index; fi < b_end_index; ++fi)
        {
            if( fi >= ParamList.Length )
                continue;

            Transform t = root_transform.GetChildTransform(TableData.m_FigureCollection[fi].nBasic.ToString());
            if ( t != null )
            {
                switch (type)
                {
                    case FigureUpdateType.Default:
                        // Arm nodes are scaled only for Default, and on their first child rather
                        // than themselves, so t needs at least one child. The factor is ParamList
                        // at (int)Body.EQUIP_BODY times the arm's own parameter times root_scale
                        // times 0.25. Body X 100 and arm X 200 with root_scale 1 give 1.0 × 2.0 ×
                        // 0.25 = 0.5.
                        t.GetChild(0).localScale = Vector3.Scale(new Vector3((float)ParamList[(int)Body.EQUIP_BODY].m_X * .01f, (float)ParamList[(int)Body.EQUIP_BODY].m_Y * .01f, (float)ParamList[(int)Body.EQUIP_BODY].m_Z * .01f), new Vector3((float)ParamList[fi].m_X * .01f, (float)ParamList[fi].m_Y * .01f, (float)ParamList[fi].m_Z * .01f) * root_scale * .25f);
                        break;
                    case FigureUpdateType.Warp:
                        break;
                    case FigureUpdateType.Unequip:
                        break;
                }
            }
        }
        for (int fi = c_begin_index; fi < c_end_index; ++fi)
        {
            if( fi >= ParamList.Length )
                continue;

            Transform t = root_transform.GetChildTransform(TableData.m_FigureCollection[fi].nBasic.ToString());
            if ( t != null )
            {
                switch (type)
                {
                    case FigureUpdateType.Default:
                        break;
                    case FigureUpdateType.Warp:
                        break;
                    case FigureUpdateType.Unequip:
                        break;
                }
                // Scaling by a vector of ones changes nothing, so a mag photon node gets just its
                // parameter times 0.01 times root_scale: 150 with root_scale 2 gives 3.
                t.localScale = Vector3.Scale(new Vector3(1f, 1f, 1f), new Vector3((float)ParamList[fi].m_X * .01f, (float)ParamList[fi].m_Y * .01f, (float)ParamList[fi].m_Z * .01f) * root_scale );
            }
        }
        {
            // The wings are looked up by fixed id with no length check, so ParamList must reach
            // both MAGS_WING_L and MAGS_WING_R.
            int fi = (int)FigureId.MAGS_WING_L;

            Transform t = root_transform.GetChildTransform(TableData.m_FigureCollection[fi].nBasic.ToString());
            if (t != null)
            {
                switch (type)
                {
                    case FigureUpdateType.Default:
                        break;
                    case FigureUpdateType.Warp:
                        break;
                    case FigureUpdateType.Unequip:
                        break;
                }
                t.localScale = Vector3.Scale(new Vector3(1f, 1f, 1f), new Vector3((float)ParamList[fi].m_X * .01f, (float)ParamList[fi].m_Y * .01f, (float)ParamList[fi].m_Z * .01f) * root_scale);
            }
        }
        {
            int fi = (int)FigureId.MAGS_WING_R;

            Transform t = root_transform.GetChildTransform(TableData.m_FigureCollection[fi].nBasic.ToString());
            if (t != null)
            {
                switch (type)
                {
                    case FigureUpdateType.Default:
                        break;
                    case FigureUpdateType.Warp:
                        break;
                    case FigureUpdateType.Unequip:
                        break;
                }
                t.localScale = Vector3.Scale(new Vector3(1f, 1f, 1f), new Vector3((float)ParamList[fi].m_X * .01f, (float)ParamList[fi].m_Y * .01f, (float)ParamList[fi].m_Z * .01f) * root_scale);
            }
        }
        #endregion  // EQUIP_BODY

        #region EQUIP_HEAD_EAR

        // The ear is scaled only for Default with a Male or Female gender, and never for Feijen. X
        // is narrowed to 90 percent, so params (100, 100, 100) with root_scale 1 give (0.9, 1, 1).
        if (!isFeijen)
        {
            int fi = (int)FigureId.GENDER1_ACCESSORY_HEAD_EAR;

            Transform t = root_transform.GetChildTransform(TableData.m_FigureCollection[fi].nBasic.ToString());
            if (t != null)
            {
                switch (type)
                {
                    case FigureUpdateType.Default:
                        switch( gender )
                        {
                            case Definition.Gender.Male:
                            case Definition.Gender.Female:
                                t.localScale = Vector3.Scale(new Vector3(.9f, 1f, 1f), new Vector3((float)ParamList[(int)FigureId.GENDER1_ACCESSORY_HEAD_EAR].m_X * .01f,
                                                                                                   (float)ParamList[(int)FigureId.GENDER1_ACCESSORY_HEAD_EAR].m_Y * .01f,
                                                                                                   (float)ParamList[(int)FigureId.GENDER1_ACCESSORY_HEAD_EAR].m_Z * .01f) * root_scale);
                                break;
                            default:
                                break;
                        }
                        break;
                    case FigureUpdateType.Warp:
                        break;
                    case FigureUpdateType.Unequip:
                        break;
                }
            }
        }
        #endregion  // EQUIP_HEAD_EAR
    }

    private static void SetRootScale( Transform t, float sx, float sy, float sz, float root_scale )
    {
        // Each axis is multiplied by root_scale: (1, 2, 1) with 0.5 gives (0.5, 1, 0.5).
        t.localScale = new Vector3( sx * root_scale, sy * root_scale, sz * root_scale );
    }

    public static void ReflectionFigure(Transform root_transform, Dictionary<string, BasicStanceTable> BasicStanceTableList, float psx, float psy, float psz, bool is_update_rotation, bool isFeijen)
    {
    }

    public class BasicStanceTable
    {
        /// <summary>
        /// Only the scale is kept; the rotation arguments are accepted and dropped.
        /// </summary>
        public float sx, sy, sz;

        public BasicStanceTable(float in_sx, float in_sy, float in_sz,
                                float in_rx, float in_ry, float in_rz, float in_rw)
        {
            sx = in_sx;
            sy = in_sy;
            sz = in_sz;
        }
    }

    public static void UpdateBodyFigureList(Dictionary<string, BasicStanceTable> BasicStanceTableList, FigureType[] FigureList, Indexer[] ParamList, FigureUpdateType type, Definition.Gender gender)
    {
        // The end index is one past EQUIP_SHOES, the same exclusive-end form that UpdateScale's
        // loops use.
        UpdateFigureListCore(BasicStanceTableList, FigureList, ParamList, (int)Body.EQUIP_OUTWEAR, (int)FigureId.EQUIP_SHOES + 1);
    }

    public static void UpdateFaceFigureList( Dictionary<string, BasicStanceTable> BasicStanceTableList, 
                                             FigureType[] FigureList,
                                             Indexer[] ParamList )
    {
        // Covers GENDER1_FACE through DF_EYES_CONTROL, again passing one past the last id as the
        // end.
        UpdateFigureListCore( BasicStanceTableList, 
                              FigureList,
                              ParamList,
                              (int)FigureId.GENDER1_FACE, 
                              (int)FigureId.DF_EYES_CONTROL + 1 );
    }

    public static void  UpdateFigureListCore( Dictionary<string, BasicStanceTable> BasicStanceTableList, 
                                                        FigureType[] FigureList,
                                                        Indexer[] ParamList,
                                                        int begin_index,
                                                        int end_index )
    {
    }
    #region private
    #endregion private
}
