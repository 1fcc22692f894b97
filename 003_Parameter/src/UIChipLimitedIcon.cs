/*
 * Builds one icon per limited-effect entry and cycles through them: every 0.5 seconds it activates
 * the first child of one icon and deactivates it on all the others.
 */
using System.Collections.Generic;
using UnityEngine;
using BTASK;
using BTLOGIC;

// 限界効果はチップ名が赤表示される。その下に限界効果指標が３つ出る。ほんと出る。（ひらめき）
// チップ名の下、っつってもセパレートの線より上らへん感じで出す。
public partial class UIChipLimitedIcon : MonoBehaviour
{
	float IntervalTime = 0.5f;

	List<GameObject> iconList = new List<GameObject>();

	int limitedIndex = 0;
	float timer = 0;

	void Start()
	{

	}

	void Update()
	{
		if (0 < iconList.Count)
		{
			timer += Time.deltaTime;
			if (IntervalTime <= timer)
			{
				for (int i = 0; i < iconList.Count; i++)
				{
					iconList[i].transform.GetChild(0).gameObject.SetActive(false);
					if (limitedIndex == i)
					{
						iconList[i].transform.GetChild(0).gameObject.SetActive(true);
					}
				}
				// With three icons the shown index goes 0, 1, 2, 0. limitedIndex is not reset when
				// the icons are rebuilt, so an index past the new count shows no icon for one tick
				// before the modulo brings it back in range.
				limitedIndex = (limitedIndex + 1) % iconList.Count;
				timer = 0;
			}
		}
	}

	/// <summary>
	/// 限界効果アイコン初期化
	/// サマリ構造体の変遷あり
	/// </summary>
	public void InitChipLimitedIcon(Parameter.Item.Chip.LimitedEffectFunctionParam[] _limited, Vector3 _offsetPos)
	{
		// Destroys the previous icons first, so repeated calls don't stack them.
		ResetChipLimitedIcon();

		//限界効果に出ているアイコン描画
		int lenLimit = _limited.Length;
		for (int j = 0; j < lenLimit; j++)
		{
			var icon = KTUtility.GetIconChipFunction(_limited[j].Grp);
			if (icon == null)
				continue;

			ChipIconTransform trans = new ChipIconTransform();
			trans.iconID = icon.ID;
			trans.iconType = (ChipScrObj.IconKind)icon.Kind;
			trans.isLimited = true;
			trans.pos = _offsetPos;
			trans.offset = new Vector3(0f, 0f);

			iconList.Add(ChipIcon(trans));
		}
	}

	public void ResetChipLimitedIcon()
	{
		foreach (var icon in iconList)
			GameObject.Destroy(icon);
		iconList.Clear();
	}
}
