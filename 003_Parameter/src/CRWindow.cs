/*
 * A Unity component that holds seven scene objects, the same six as CRObjectWindow plus
 * ReleaseStagingBG. Each object has a public setter that takes a bool flag.
 */
using UnityEngine;

public class CRWindow : MonoBehaviour
{
    public GameObject ChipEvolution;

    public GameObject SelectMain;

    public GameObject Confirmation;

    public GameObject SelectMaterial;

    public GameObject Staging;

    public GameObject Detail;

    public GameObject ReleaseStagingBG;

    public CRWindow()
    {
    }

    public void SetChipEvolution(bool flg)
    {
    }

    public void SetSelectMain(bool flg)
    {
    }

    public void SetConfirmation(bool flg)
    {
    }

    public void SetSelectMaterial(bool flg)
    {
    }

    public void SetStaging(bool flg)
    {
    }

    public void SetDetail(bool flg)
    {
    }

    public void SetReleaseStagingBG(bool flg)
    {
    }
}
