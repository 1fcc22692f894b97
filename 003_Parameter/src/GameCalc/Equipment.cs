/*
 * Holds values derived from equipment: points, status, resist, attribute, and the minimum and
 * maximum of the strike, firearm and technic ranges. CalcEquipment fills all of them from one
 * CalcEquipmentStatus built from the equipment, amass, class and palette index. When the
 * friend-chip case is requested, it then adds a fifth to everything except Attribute through
 * AddGuestChip. Until CalcEquipment runs, every property keeps its default.
 */
using Gauss;

namespace GameCalc
{
  // 装備による現在のステータス値を計算
  public class Equipment
  {
    public Parameter.Player.Point Point { get; private set; }
    public Parameter.Player.Status Status { get; private set; }
    public Parameter.Player.Resist Resist { get; private set; }
    public Parameter.Player.Attribute Attribute { get; private set; }

    public int StrikeMin { get; private set; }
    public int StrikeMax { get; private set; }
    public int FireArmMin { get; private set; }
    public int FireArmMax { get; private set; }
    public int TechnicMin { get; private set; }
    public int TechnicMax { get; private set; }

    /// <summary>装備による現在のステータス値を計算</summary>
    public void CalcEquipment(
      Parameter.Player.Equipment _equipment,
      Parameter.Player.Amass _amass,
      Definition.ArksClass arksClass,
      int _paletteIndex,
      bool bRquireAddFriendChipParam)
    {
      CalcEquipmentStatus calcStatus = new CalcEquipmentStatus(_equipment, _amass, arksClass, _paletteIndex);

      Point = calcStatus.Point;
      Status = calcStatus.Status;
      Resist = calcStatus.Resist;
      Attribute = calcStatus.Attribute;

      StrikeMin = calcStatus.StrikeMin;
      StrikeMax = calcStatus.StrikeMax;
      FireArmMin = calcStatus.FireArmMin;
      FireArmMax = calcStatus.FireArmMax;
      TechnicMin = calcStatus.TechnicMin;
      TechnicMax = calcStatus.TechnicMax;

      // フレンドチップ用補正
      if (bRquireAddFriendChipParam)
        AddGuestChip();
    }

    // フレンドチップ捜索時追加補正
    public void AddGuestChip()
    {
      // Point, Status and Resist use their own types' + and / operators; Attribute is left
      // unchanged.
      Point += Point / 5;
      Status += Status / 5;
      Resist += Resist / 5;

      // Integer division truncates, so 12 becomes 12 + 2 = 14 and 4 stays 4. Calling AddGuestChip
      // again adds a further fifth of the already raised values.
      StrikeMin = StrikeMin + (StrikeMin / 5);
      StrikeMax = StrikeMax + (StrikeMax / 5);
      FireArmMin = FireArmMin + (FireArmMin / 5);
      FireArmMax = FireArmMax + (FireArmMax / 5);
      TechnicMin = TechnicMin + (TechnicMin / 5);
      TechnicMax = TechnicMax + (TechnicMax / 5);
    }
  }
}
