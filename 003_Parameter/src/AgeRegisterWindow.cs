/*
 * Component on the age entry window that holds the year and month text fields. ACChargeManager
 * calls Setup before showing the window, and Setup does nothing.
 */
using UnityEngine;

public class AgeRegisterWindow : MonoBehaviour
{
  [SerializeField]
  private UITextField yearField = null;

  [SerializeField]
  private UITextField monthField = null;

  private static int DEFAULT_YEAR = 0;
  private static int DEFAULT_MONTH;
  private int MINIMUM_YEAR;
  private int MINIMUM_MONTH;
  private int MAXIMUM_MONTH;
  private static int cacheYear;
  private static int cacheMonth;

  public void Setup()
  {

  }
}
