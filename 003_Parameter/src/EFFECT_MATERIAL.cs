/// <summary>
/// Ten effect material kinds take 0 to 9; MAX is 10.
/// </summary>
public enum EFFECT_MATERIAL {
	PRE_RENDER,
	EFFECT_DECAL,
	EFFECT_DECALADD,
	DECAL,
	DECAL_ADD,
	UI_RENDER,
	EFFECT_DECALADD2,
	EFFECT_EN1306,
	EFFECT_EN0108,
	EFFECT_EN0108ADD,
	MAX,
};
