/// <summary>
/// RectTransform 基準のプレハブ変換。TextConverter が UI レイヤーの TextMesh 無しの文字のときに立てる
/// </summary>
public class RectTransformBasePrefabConverter
{
	public static bool isActiveOnlyMode;
}
