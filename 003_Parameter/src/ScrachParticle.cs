/*
 * Spawns a set of particle prefabs together once every slot has been reported. ResetNum must run
 * first, because it creates the flag array that ShowObject writes into. Each ShowObject call marks
 * one index and counts one call, and when the count reaches the prefab count, PlayObject
 * instantiates the marked prefabs through InstantiateParticle. ContainerEffect only holds one
 * effect reference.
 */
using UnityEngine;
using System.Collections.Generic;

public class ContainerEffect : MonoBehaviour
{
    public GameObject effect = null;
}

public class ScrachParticle : MonoBehaviour
{
    public GameObject[] particle;
    public bool setParent = true;
    public bool keepLocalPosition = true;
    public bool keepLocalRotation = true;
    public bool keepLocalScale = true;

    List<GameObject> instances = new List<GameObject>();


    //----------OBJECT METHOD----------
    private class ShowObjectData
    {
        public bool[] showFlg;
        public int count;
    }
    private ShowObjectData objectData = new ShowObjectData();
    private ShowObjectData EffectData = new ShowObjectData();

    /// <summary>
    /// A flag index is also the prefab index, so only prefabs whose slot was reported are spawned.
    /// </summary>
    private void PlayObject()
    {
        for(int i = 0 ; i < objectData.showFlg.Length ; i++)
        {
            if(objectData.showFlg[i] == false) continue;

            InstantiateParticle(particle[i]);
        }
    }

    private void PlayEffect()
    {

    }

    private void InstantiateParticle(GameObject obj)
    {
        // The copy starts at this object's world position and rotation, and it is kept in
        // instances.
        GameObject inst = GameObject.Instantiate(obj, transform.position, transform.rotation ) as GameObject;
		instances.Add(inst);

       
        // Assigning transform.parent keeps the world pose, so the keep flags decide whether the
        // local values are then reset.
        if (setParent)
        {
            inst.transform.parent = transform;
        }

        if(!keepLocalPosition)
        {
            inst.transform.localPosition = Vector3.zero;
        }
        if(!keepLocalRotation)
        {
            inst.transform.localRotation = Quaternion.identity;
        }
        if(!keepLocalScale)
        {
            inst.transform.localScale = Vector3.one;
        }
    }

    public void ResetNum()
    {
        // The array has one flag per prefab, and all flags start false.
        objectData.showFlg = new bool[particle.Length];
        objectData.count = 0;
    }

    //--------------------
    public void ShowObject(int i)
    {
        objectData.showFlg[i] = true;
        // The counter counts calls, not distinct indices. With 3 prefabs, the calls ShowObject(0),
        // ShowObject(0), ShowObject(1) reach 3, so only prefabs 0 and 1 are spawned.
        objectData.count++;

        if(objectData.count == particle.Length)
        {
            PlayObject();
        }
    }

    public void ShowEffect(int i)
    {
        
    }
}
