/// <summary>
/// Body figure types, the index of FigureList in FigureParam.
/// </summary>
public enum Body
{
	EQUIP_OUTWEAR,
	EQUIP_BODY,
	EQUIP_ARM,
	MAG_PHOTON,
}
