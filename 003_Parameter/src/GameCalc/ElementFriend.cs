/*
 * Friend-chip counterpart of Element. The constructor runs CalcElementStatusFriend once for the
 * equipment and palette index and keeps its status and resist; it keeps no point value.
 */
using Parameter.Player;

namespace GameCalc
{
  using Gauss;

  // フレンドチップ搭載時のエレメントによる現在のステータス値を計算
  public class ElementFriend
  {
    /// <summary>フレンドチップ搭載時のステータス値</summary>
    public Parameter.Player.Status Status { get; private set; }
    public Resist Resist { get; private set; }

    public ElementFriend(Parameter.Player.Equipment _equipment, int _paletteIndex)
    {
      CalcElementStatusFriend calcStatus = new CalcElementStatusFriend(_equipment, _paletteIndex);

      Status = calcStatus.Status;
      Resist = calcStatus.Resist;
    }
  }
}
