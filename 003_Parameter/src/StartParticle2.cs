/*
 * Spawns the prefab at index num at this object's pose, parenting it and resetting its local
 * transform according to the flags, and keeps track of the copy. num is only ever set to 0 in this
 * code, so the first prefab is used.
 */
using UnityEngine;
using System.Collections.Generic;

public class StartParticle2 : MonoBehaviour
{
    public GameObject[] particle;
    int num = 0;

    public bool setParent = true;
    public bool keepLocalPosition = true;
    public bool keepLocalRotation = true;
    public bool keepLocalScale = true;

    List<GameObject> instances = new List<GameObject>();

    private void InstantiateParticle()
    {
        // A null entry at the index means nothing is spawned.
        if(particle[num] != null)
        {
            GameObject inst = GameObject.Instantiate(particle[num], transform.position, transform.rotation ) as GameObject;
            instances.Add(inst);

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
    }

    public void ResetNum()
    {
        num = 0;
    }
}
