/*
 * Wraps a CalcMasteryLevelWeapon built from a weapon's base data, level and class, optionally with
 * a grind ratio, and exposes write-only properties that feed it. Each setter for a strike, firearm
 * or technic minimum or maximum adds its value to the matching field of Calc, so setting StrikeMin
 * to 5 twice adds 10. MasteryLevel replaces Calc's value instead of adding to it. The class has no
 * getters.
 */
namespace GameCalc
{
  using Gauss;
  using Parameter.Item.Weapon;

  // 熟練度補正計算(武器)
  public class MasteryLevelWeapon
  {
    /// <summary>
    /// The field is typed as the CalcMasteryLevel base, but both constructors create a
    /// CalcMasteryLevelWeapon.
    /// </summary>
    CalcMasteryLevel Calc;

    public MasteryLevelWeapon(BaseData baseData, int level, Definition.ArksClass arksClass)
    {
      // 熟練度補正計算
      Calc = new CalcMasteryLevelWeapon(baseData, level, arksClass);
    }

    public MasteryLevelWeapon(
      BaseData baseData, int level, Definition.ArksClass arksClass, float grindRatio)
    {
      // 熟練度補正計算
      Calc = new CalcMasteryLevelWeapon(baseData, level, arksClass, grindRatio);
    }

    public int StrikeMin
    {
      set
      {
        // 武器由来の補正として熟練度を反映してから追加
        Calc.StrikeMin += value;
      }
    }
    public int StrikeMax
    {
      set
      {
        // 武器由来の補正として熟練度を反映してから追加
        Calc.StrikeMax += value;
      }
    }
    public int FireArmMin
    {
      set
      {
        // 武器由来の補正として熟練度を反映してから追加
        Calc.FireArmMin += value;
      }
    }
    public int FireArmMax
    {
      set
      {
        // 武器由来の補正として熟練度を反映してから追加
        Calc.FireArmMax += value;
      }
    }
    public int TechnicMin
    {
      set
      {
        // 武器由来の補正として熟練度を反映してから追加
        Calc.TechnicMin += value;
      }
    }
    public int TechnicMax
    {
      set
      {
        // 武器由来の補正として熟練度を反映してから追加
        Calc.TechnicMax += value;
      }
    }

    /// <summary>熟練度補正を加える</summary>
    public int MasteryLevel
    {
      set
      {
        Calc.MasteryLevel = value;
      }
    }
  }
}
