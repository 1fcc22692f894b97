/*
 * Declares a serializable Unity MonoBehaviour component whose constructor and methods all have
 * empty bodies.
 */
using System;
using UnityEngine;

[Serializable]
public class DeadTime : MonoBehaviour
{
    public DeadTime()
    {
    }

    public virtual void Awake()
    {
    }

    public virtual void Main()
    {
    }
}
