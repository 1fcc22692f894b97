/*
 * Moves the SaveBG object under a given background object and back again. Save reparents it with
 * unit scale, zero rotation, the given Z offset and the target's layer, then gives its renderers
 * DefaultMaterial and hides them. Visible shows those renderers again, and Reset puts SaveBG back
 * under this object at the origin. When SaveBG itself has no MeshRenderer, each of its direct
 * children is handled instead.
 */
using UnityEngine;

// ƒJƒƒ‰‚ÌÝ’è‚ð•Û‘¶‚·‚é
public class BGSave : MonoBehaviour
{
  [SerializeField]
  private GameObject SaveBG = null;
  [SerializeField]
  private Material DefaultMaterial = null;

  bool isSave;

  void Awake()
  {
    isSave = false;
  }

  public void Save(GameObject bg, float shiftZ = 1.0f)
  {
    SaveBG.transform.parent = bg.transform;
    SaveBG.transform.localScale = Vector3.one;
    // With the default shiftZ of 1.0, SaveBG sits one unit along the parent's local Z axis.
    SaveBG.transform.localPosition = new Vector3(0, 0, shiftZ);
    SaveBG.transform.localRotation = Quaternion.Euler(0, 0, 0);
    SaveBG.layer = bg.layer;

    // A renderer on SaveBG itself takes precedence. Otherwise every direct child needs a
    // MeshRenderer, or GetComponent returns null and the assignment throws.
    if (SaveBG.GetComponent<MeshRenderer>() != null)
    {
      // “h‚è‚Ü‚µƒ}ƒeƒŠƒAƒ‹‚ðÝ’è
      SaveBG.GetComponent<MeshRenderer>().material = DefaultMaterial;
      SaveBG.GetComponent<MeshRenderer>().enabled = false;
    }
    else
    {
      for (int i = 0; i < SaveBG.transform.childCount; i++)
      {
        // “h‚è‚Ü‚µƒ}ƒeƒŠƒAƒ‹‚ðÝ’è
        SaveBG.transform.GetChild(i).GetComponent<MeshRenderer>().material = DefaultMaterial;
        SaveBG.transform.GetChild(i).GetComponent<MeshRenderer>().enabled = false;
      }
    }

    isSave = true;
  }

  public void Visible()
  {
    if (SaveBG.GetComponent<MeshRenderer>() != null)
    {
      SaveBG.GetComponent<MeshRenderer>().enabled = true;
    }
    else
    {
      for (int i = 0; i < SaveBG.transform.childCount; i++)
      {
        SaveBG.transform.GetChild(i).GetComponent<MeshRenderer>().enabled = true;
      }
    }
  }

  public void Reset()
  {
    // Reset moves SaveBG back but leaves its renderers and material as they are, so a hidden
    // SaveBG stays hidden.
    SaveBG.transform.parent = transform;
    SaveBG.transform.localScale = Vector3.one;
    SaveBG.transform.localPosition = Vector3.zero;
    SaveBG.transform.localRotation = Quaternion.Euler(0, 0, 0);

    isSave = false;
  }
}
