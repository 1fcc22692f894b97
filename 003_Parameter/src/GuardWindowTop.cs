using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 守護神選択のトップ画面のスクリプト.
/// </summary>
public class GuardWindowTop : MonoBehaviour {

	#region PartsIndex
	/// <summary>
	/// パーツの配列にアクセスするためのインデックス.
	/// </summary>
	private enum PartsIndex{
		/// <summary>
		/// 胴体.
		/// </summary>
		Body,
		/// <summary>
		/// アーム.
		/// </summary>
		Arm,
		/// <summary>
		/// 脚.
		/// </summary>
		Leg,
		/// <summary>
		/// インデックスの最大値.
		/// </summary>
		MAX
	}
	#endregion

	#region UnitIndex
	/// <summary>
	/// ユニットの配列にアクセスするためのインデックス.
	/// </summary>
	private enum UnitIndex{
		/// <summary>
		/// 後部.
		/// </summary>
		Rear,
		/// <summary>
		/// 腕部.
		/// </summary>
		Arm,
		/// <summary>
		/// 足部.
		/// </summary>
		Leg,
		/// <summary>
		/// インデックスの最大値.
		/// </summary>
		MAX,
	}
	#endregion

	[SerializeField]
	private TextMesh CostumePartsTitle;
	/// <summary>
	/// One slot parent per PartsIndex entry (Body, Arm, Leg), so the array is expected to hold
	/// PartsIndex.MAX elements in that order.
	/// </summary>
	[SerializeField]
	private GameObject[] CostumePartsSettingParent;
	/// <summary>
	/// Indexed by UnitIndex (Rear, Arm, Leg), so UnitIndex.MAX elements in that order; the Arm and
	/// Leg units are separate from the Arm and Leg parts.
	/// </summary>
	[SerializeField]
	private GameObject[] UnitSettingParent;

	private Parameter.Item.Equipment Costume; 
	private Parameter.Item.Equipment[] PartsEquipments;
	private Parameter.Item.Equipment[] UnitEquipments;

	private OnPaletteEquip CostumeInstance;
	private List<OnPaletteEquip> PartsList;
	private List<OnPaletteEquip> UnitList;

	[SerializeField]
	private OnPaletteEquip OnPaletteEquipPrefab;
	private System.Action<long> callback;

	/// <summary>
	/// Static, so one table is shared by every instance of this window rather than held per window.
	/// </summary>
	private static Dictionary<string, int> valueTable;

    public void Initialize(System.Action<long> _callback) {
    }

    public void Show() {
    }

	public void EquipmentGuard(long id, ConstGuard.CandidateListState state) {
	}

	public void MessageContorol(string message){
	}
}
