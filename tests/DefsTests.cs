/*
 * Exercises game calculations and UI components outside any scene: equipment totals with and
 * without the friend-chip bonus, a chip status panel's before and after values, figure scaling of
 * named transform nodes, and the item detail panel's block layout. Each test builds its own
 * GameObjects and static tables. Private fields are read by reflection where a component exposes
 * nothing public.
 */
using UnityEngine;
using Xunit;

namespace Talreria.Tests
{
	public class DefsTests
	{
		/// <summary>
		/// Gives the equipment one empty palette, so the test can fill Palette[0] slots. Each item
		/// is filed in the inventory under its ItemNO, which the Equipment slots refer to.
		/// </summary>
		static Parameter.Player.Equipment EquipmentWith(params Parameter.Item.CommonData[] items)
		{
			var equipment = new Parameter.Player.Equipment();
			equipment.Palette.Add(new Parameter.Item.EquipmentPalette());
			foreach (var item in items)
				equipment.Inventory.Item[item.ItemNO] = item;
			return equipment;
		}

		[Fact]
		public void FriendChipBonusAddsAFifthToEveryEquipmentValue()
		{
			var weapon = new Parameter.Item.Weapon.BaseData { ItemNO = 1 };
			weapon.Spec.StrikeMin = 100; weapon.Spec.TechnicMax = 14;
			var unit = new Parameter.Item.Addon.BaseData { ItemNO = 2 };
			unit.Spec.HP = 50; unit.Spec.Defense = 10; unit.Spec.ResistFire = 0.5f;
			var chip = new Parameter.Item.Chip.BaseData { ItemNO = 3 };
			chip.Spec.HpBaseParam = 40; chip.Dynamic.HpAdd = 10;
			var equipment = EquipmentWith(weapon, unit, chip);
			// Each slot points at an inventory item by ItemNO and has Enable set. The weapon and
			// chip go in palette 0, and the unit goes in the body addon slot.
			equipment.Palette[0].Weapon = new Parameter.Item.Equipment { Enable = true, ItemNO = 1 };
			equipment.AddonBody = new Parameter.Item.Equipment { Enable = true, ItemNO = 2 };
			equipment.Palette[0].Chip[0] = new Parameter.Item.Equipment { Enable = true, ItemNO = 3 };

			var plain = new GameCalc.Equipment();
			// The two calculations differ only in their last argument, the friend-chip flag.
			plain.CalcEquipment(equipment, new Parameter.Player.Amass(), Definition.ArksClass.Hunter, 0, false);
			var friend = new GameCalc.Equipment();
			friend.CalcEquipment(equipment, new Parameter.Player.Amass(), Definition.ArksClass.Hunter, 0, true);
			// All compared values are checked to be nonzero, so the one-fifth checks below cannot
			// pass trivially on zero.
			Assert.True(plain.StrikeMin > 0 && plain.TechnicMax > 0 && plain.Point.HP > 0 && plain.Status.Defense > 0);
			// Integer stats gain a truncated fifth of themselves: a StrikeMin of 100 would become
			// 120, and a TechnicMax of 14 would become 14 + 2 = 16.
			Assert.Equal(plain.StrikeMin + plain.StrikeMin / 5, friend.StrikeMin);
			Assert.Equal(plain.TechnicMax + plain.TechnicMax / 5, friend.TechnicMax);
			Assert.Equal(plain.Point.HP + plain.Point.HP / 5, friend.Point.HP);
			Assert.Equal(plain.Status.Defense + plain.Status.Defense / 5, friend.Status.Defense);
			// The fire resistance is a float and is scaled by 1.2 instead, compared to three
			// decimal places.
			Assert.Equal(plain.Resist.Fire * 1.2f, friend.Resist.Fire, 3);
		}

		[Fact]
		public void ChipStatusKeepsTheValuesBeforeAndAfterEnhancement()
		{
			var status = new GameObject("status").AddComponent<CSStatusData>();
			var chip = new Parameter.Item.Chip.BaseData();
			chip.Dynamic.Level = 5; chip.Spec.HpBaseParam = 250; chip.Dynamic.HpAdd = 50; chip.Spec.CpBaseParam = 7;
			chip.Spec.Element = 2; chip.Spec.ElementBaseParam = 3;
			// BeforeChipData records the level 5 chip. Level and HpAdd are changed before
			// AfterChipData, so the two calls see different values.
			status.BeforeChipData(chip);
			chip.Dynamic.Level = 6; chip.Dynamic.HpAdd = 80;
			status.AfterChipData(chip);

			// The public fields keep the before state: hp 300 is HpBaseParam 250 plus HpAdd 50, cp
			// is 7, and ep is the Element, 2.
			Assert.Equal(new[] { 5, 300, 7, 2 }, new[] { status.lv, status.hp, status.cp, status.ep });
			// The private fields pair before and after: lv1 5 and lv2 6, hp1 300 before, hp2 and
			// hp3 330 (250 + 80) after, and ep1 3, the ElementBaseParam.
			Assert.Equal(new[] { 5, 6, 300, 330, 330, 3 }, new[] { Field(status, "lv1"), Field(status, "lv2"),
				Field(status, "hp1"), Field(status, "hp2"), Field(status, "hp3"), Field(status, "ep1") });
		}

		/// <summary>
		/// Reads a private instance int field by name. A missing name makes GetField return null,
		/// so the GetValue call then throws.
		/// </summary>
		static int Field(object o, string name)
		{
			return (int)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
		}

		[Fact]
		public void FigureScalingSizesTheBodyArmAndEarNodes()
		{
			var root = new GameObject("root").transform;
			Transform Node(string name) { var t = new GameObject(name).transform; t.SetParent(root); return t; }
			Transform body = Node("body"), arm = Node("arm"), ear = Node("ear");
			Transform armChild = new GameObject("armScale").transform;
			armChild.SetParent(arm);
			// Nine figure entries are named "none", except entry 1 (body), entry 2 (arm) and the
			// ear accessory entry, whose names match the nodes under root.
			TableData.m_FigureCollection = new TableData.FigureCollection[9];
			for (int i = 0; i < 9; i++)
				TableData.m_FigureCollection[i] = new TableData.FigureCollection { nBasic = "none" };
			TableData.m_FigureCollection[1].nBasic = "body";
			TableData.m_FigureCollection[2].nBasic = "arm";
			TableData.m_FigureCollection[(int)FigureId.GENDER1_ACCESSORY_HEAD_EAR].nBasic = "ear";
			// FigureType 1 spans indices 1 to 2 and FigureType 2 spans 2 to 3. The first and last
			// types have no range.
			var figures = new[] { new FigureType(), new FigureType { FStartIndex = 1, FEndIndex = 2 },
				new FigureType { FStartIndex = 2, FEndIndex = 3 }, new FigureType() };
			var param = new FigureParam.Indexer[9];
			for (int i = 0; i < 9; i++)
				param[i] = new FigureParam.Indexer(100, 100, 100);
			// Every entry is neutral at 100 except the body (120 on y) and the arm (110 on x, 90
			// on y).
			param[1] = new FigureParam.Indexer(100, 120, 100);
			param[2] = new FigureParam.Indexer(110, 90, 100);

			// With scale 2 for a female figure, the expected values put the neutral 100 at 0.5.
			// The body's 120 gives 0.6. The arm's scale lands on its child armScale: 110 gives
			// 0.55, and its y of 0.54 equals 0.5 × 1.2 × 0.9.
			FigureParam.UpdateRS(root, figures, param, FigureUpdateType.Default, 2f, Definition.Gender.Female, false);

			// UnityEngine's Vector3 == compares within a small tolerance, so the float products
			// need not match exactly.
			Assert.True(new Vector3(0.5f, 0.6f, 0.5f) == body.localScale);
			Assert.True(new Vector3(0.55f, 0.54f, 0.5f) == armChild.localScale);
			Assert.True(new Vector3(1.8f, 2f, 2f) == ear.localScale);
		}
			[Fact]
		public void ItemDetailStacksTheUnitsBlocksAfterAWeapon()
		{
			EngineLoop.Reset();
			var detail = new GameObject("detail").AddComponent<ItemDetail>();
			detail.scrollTarget = new GameObject("scroll");
			detail.prefab = new GameObject[(int)ItemDetail.BlockID.Max];
			// Each block prefab gets a height of 10 × (index + 1) and has its own GameObject as
			// its only rect item, so the stacked offsets show which blocks were placed.
			for (int i = 0; i < detail.prefab.Length; i++)
			{
				var block = new GameObject(((ItemDetail.BlockID)i).ToString()).AddComponent<UIRectItemStorage>();
				block.height = 10 * (i + 1);
				block.rectItems = new[] { block.gameObject };
				detail.prefab[i] = block.gameObject;
			}

			// Showing a weapon and then a unit appends both sets under scrollTarget: eleven
			// children, with the unit's six after the weapon's five.
			detail.Show(new ItemDetail.FormatWeapon { itemName = "sword", attack = 120 });
			detail.Show(new ItemDetail.FormatUnit { itemName = "unit", attackDefense = 30 });

			var children = new System.Collections.Generic.List<string>();
			var heights = new System.Collections.Generic.List<float>();
			foreach (Transform t in detail.scrollTarget.transform) { children.Add(t.name); heights.Add(t.localPosition.y); }
			Assert.Equal(new[] { "Summary", "ParameterWeapon", "EquipSkillWeapon", "ParamCorrection", "Ability",
				"Summary", "ParameterUnit", "EquipSkillUnit", "AttrTolerant", "ParamCorrection", "Ability" },
				children.ConvertAll(n => n.Replace("(Clone)", "")));
			// Summary 10, ParameterUnit 30, EquipSkillUnit 50, AttrTolerant 70, ParamCorrection 80.
			Assert.Equal(new float[] { 0, -10, -40, -90, -160, -240 }, heights.GetRange(5, 6));

			// A weapon after the unit fills the summary from the weapon alone.
			detail.Show(new ItemDetail.FormatWeapon { itemName = "rod" });
			// Both the summary field and its itemNameValue are private, so both are read by
			// reflection.
			var summary = typeof(ItemDetail).GetField("summary", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(detail);
			Assert.Equal("rod", summary.GetType().GetField("itemNameValue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(summary));

			// The children are counted only after a loop step has run following Delete.
			detail.Delete();
			EngineLoop.Step();
			Assert.Equal(0, detail.scrollTarget.transform.childCount);
		}
	}
}
