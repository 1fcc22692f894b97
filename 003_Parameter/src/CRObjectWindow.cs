/*
 * A Unity component that holds six scene objects, from ChipEvolution through Detail, and pairs
 * each one with a public setter that takes a bool flag.
 */
using UnityEngine;

public class CRObjectWindow : MonoBehaviour
{
    public GameObject ChipEvolution;

    public GameObject SelectMain;

    public GameObject Confirmation;

    public GameObject SelectMaterial;

    public GameObject Staging;

    public GameObject Detail;

    public CRObjectWindow()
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
}
