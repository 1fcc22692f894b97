/// <summary>
/// Figure nodes, the index of the figure parameters and of TableData.m_FigureCollection.
/// Body nodes run from 0 to EQUIP_SHOES, face nodes from GENDER1_FACE to DF_EYES_CONTROL.
/// </summary>
public enum FigureId
{
	EQUIP_SHOES = 3,
	MAGS_WING_L,
	MAGS_WING_R,
	GENDER1_FACE,
	DF_EYES_CONTROL,
	GENDER1_ACCESSORY_HEAD_EAR,
}
