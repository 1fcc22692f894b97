using System.Collections.Generic;
using Parameter.ChipDictionary;

/// <summary>
/// The chip dictionary's shared results: the chips that are new since the player last looked (the
/// new-chip MasterNOs of the last reply) and those new chips by the content category they come
/// from (event, period limited, normal).
/// </summary>
public class EBCommunicationDataResultUtil : MonoBehaviourSingleton<EBCommunicationDataResultUtil>
{
	/// <summary>All categories' chips with their new flags.</summary>
	public class AllCategory
	{
		public readonly List<long> NewMasterNOs = new List<long>();

		public void ClearAllChipNew()
		{
			NewMasterNOs.Clear();
		}

		public void SetChipNewMasterNO(long _masterNO)
		{
			NewMasterNOs.Add(_masterNO);
		}
	}

	private readonly AllCategory allCategory = new AllCategory();

	/// <summary>The new chips of each content category.</summary>
	public static readonly Dictionary<ContentsDatabase.Category, List<ChipDataForDictionary>> NewChips = new Dictionary<ContentsDatabase.Category, List<ChipDataForDictionary>>();

	public AllCategory GetAllCategory()
	{
		return allCategory;
	}

	public static List<ChipDataForDictionary> GetNewChipInEvent() { return NewChipIn(ContentsDatabase.Category.Event); }
	public static List<ChipDataForDictionary> GetNewChipInPeriodified() { return NewChipIn(ContentsDatabase.Category.Periodified); }
	public static List<ChipDataForDictionary> GetNewChipInCategory() { return NewChipIn(ContentsDatabase.Category.Normal); }

	private static List<ChipDataForDictionary> NewChipIn(ContentsDatabase.Category _category)
	{
		List<ChipDataForDictionary> chips;
		if (!NewChips.TryGetValue(_category, out chips)) return new List<ChipDataForDictionary>();
		return chips.FindAll(chip => I.allCategory.NewMasterNOs.Contains(chip.masterNO));
	}
}
