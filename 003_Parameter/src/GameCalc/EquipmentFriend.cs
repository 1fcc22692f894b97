/*
 * Friend-chip counterpart of Equipment. CalcEquipmentFriend builds one CalcEquipmentStatusFriend
 * from the equipment, amass, class and palette index, and copies its status, attribute and the
 * minimum and maximum of the strike, firearm and technic ranges. It keeps no point or resist
 * values and adds no one-fifth bonus, and each call replaces the earlier results.
 */
using Gauss;

namespace GameCalc
{
  // フレンドチップ搭載時の装備による現在のステータス値を計算
  public class EquipmentFriend
  {
    /// <summary>ステータス</summary>
    public Parameter.Player.Status Status { get; private set; }

    /// <summary>属性</summary>
    public Parameter.Player.Attribute Attribute { get; private set; }

    public int StrikeMin { get; private set; }
    public int StrikeMax { get; private set; }
    public int FireArmMin { get; private set; }
    public int FireArmMax { get; private set; }
    public int TechnicMin { get; private set; }
    public int TechnicMax { get; private set; }

    public void CalcEquipmentFriend(
      Parameter.Player.Equipment _equipment,
      Parameter.Player.Amass _amass,
      Definition.ArksClass arksClass,
      int _paletteIndex)
    {
      // Each call builds a new calculator, so nothing carries over from an earlier calculation.
      CalcEquipmentStatusFriend calcStatusFriend = new CalcEquipmentStatusFriend(
        _equipment, _amass, arksClass, _paletteIndex);

      Status = calcStatusFriend.Status;

      Attribute = calcStatusFriend.Attribute;

      StrikeMin = calcStatusFriend.StrikeMin;
      StrikeMax = calcStatusFriend.StrikeMax;
      FireArmMin = calcStatusFriend.FireArmMin;
      FireArmMax = calcStatusFriend.FireArmMax;
      TechnicMin = calcStatusFriend.TechnicMin;
      TechnicMax = calcStatusFriend.TechnicMax;
    }
  }
}
