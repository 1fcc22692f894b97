/*
 * Plays the container effects and the particles for a list of result rarities. SetChipRarity or
 * SetACRarity must supply the list before Start. Start asserts that the particle count matches the
 * list and that there are three containers, then shows one container per rarity. AnimationEnd
 * later spawns one particle prefab per rarity at this object's local origin. ResetNum swaps in a
 * new empty list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class ScratchParticle : MonoBehaviour
{
    public GameObject[] particle;
    public GameObject[] effect;

    public bool setParent = true;
    public bool keepLocalPosition = true;
    public bool keepLocalRotation = true;
    public bool keepLocalScale = true;
    public bool DebugMode  = false;

    //作成したオブジェクト管理用
    private List<GameObject> instances = new List<GameObject>();

    //メンバ変数
    private int objectCounter = 0;
    private List<int> rarityList = new List<int>();
    private bool animationEnd = false;
    private int effectCount = 0;
    private List<bool> effectContainerList = new List<bool>();

    void Start()
    {
        // The list must be set before Start runs, or this check fails.
        NDebug.Assert(particle.Length == rarityList.Count, "Count Missmatch!");
        NDebug.Assert(effect.Length == 3, "Cotainer Missmatch!");

        this.PlayEffect();
    }

    private void PlayEffect()
    {
        int count = 0;
        // Each rarity value indexes effect directly, so it must be from 0 to 2. Repeated values
        // punch and activate the same container again.
        foreach(var rare in rarityList)
        {
            var eff = effect[rare];
            // The list position, not the rarity, picks the punch. Even positions get a larger and
            // slower punch on x than odd positions.
            if(count % 2 == 0)//偶数
            {
                iTween.PunchScale(eff, iTween.Hash("x" , 1.4 , "time", 0.05f));
            }
            else //奇数
            {
                iTween.PunchScale(eff , iTween.Hash("x" , 0.6f , "time" , 0.025f));
            }

            eff.SetActive(true);
            count++;
        }
    }

    private void InstantiateParticle()
    {
        foreach(var rarity in rarityList)
        {
            Debug.Log("Prefab:" + rarity + " num:" + particle.Length);
            // Prefabs are picked by rarity value, so every rarity must be below particle.Length.
            GameObject inst = GameObject.Instantiate(particle[rarity], transform.position, transform.rotation ) as GameObject;

            inst.transform.parent = transform;
            inst.transform.localPosition = Vector3.zero;
            inst.transform.localRotation = Quaternion.identity;
            inst.transform.localScale = Vector3.one;
        }
    }

    //-------------------
    //メンバ変数の初期化
    public void ResetNum()
    {
        objectCounter = 0;
        rarityList = new List<int>();
        animationEnd = false;
    }

    public void SetChipRarity(List<int> _rarityList)
    {
        // The caller's list is kept by reference, so later changes made by the caller show up
        // here.
        rarityList = _rarityList; 
    }

    public void SetACRarity( List<int> _rarityList)
    {
        rarityList = _rarityList;
    }

    public void AnimationEnd()
    {

        animationEnd = true;
        InstantiateParticle();
    }

    public void SetCotainerList(List<bool> _list)
    {
        effectContainerList = _list;
    }

    private void ShowContainerEffect()
    {
        switch(effectCount)
        {
            case 0:
                effect[0].SetActive(true);
                break;
            case 1:
                effect[1].SetActive(true);
                break;
            case 2:
                effect[2].SetActive(true);
                break;
        }
        // The counter keeps rising after 2, but calls beyond the third activate nothing.
        effectCount++;       
    }
}
