/*
 * Computes the current element-based point, status and resist values for one equipment set and
 * palette index. The constructor builds a CalcElementStatus once and copies its three results into
 * read-only properties.
 */
using Parameter.Player;

namespace GameCalc
{
  using Gauss;

  // エレメントによる現在のステータス値を計算
  public class Element
  {
    public Point Point { get; private set; }
    /// <summary>ステータス値</summary>
    public Parameter.Player.Status Status { get; private set; }
    public Resist Resist { get; private set; }

    public Element(Parameter.Player.Equipment _equipment, int _paletteIndex)
    {
      CalcElementStatus calcStatus = new CalcElementStatus(_equipment, _paletteIndex);

      Point = calcStatus.Point;
      Status = calcStatus.Status;
      Resist = calcStatus.Resist;
    }
  }
}
