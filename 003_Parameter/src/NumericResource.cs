using UnityEngine;


#if UNITY_EDITOR
using UnityEditor;
#endif
using System.Runtime.Serialization.Formatters.Binary;

using Typedefine;

public class NumericResource
{
    struct ResourceData
    {
        public ResourceData(string _materialPath, Vector2 _size, Typedefine.UV _uv)
        {
        }
    }
}
