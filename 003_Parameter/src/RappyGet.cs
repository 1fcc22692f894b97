/*
 * Component with one message TextMesh and Open, Close and SetText methods; Open's show and scaling
 * times default to the two constants, while Close defaults its show time to zero.
 */
using System;
using UnityEngine;

public class RappyGet : MonoBehaviour
{
    public const float DEFAULT_SHOW_SEC = 1f;

    public const float DEFAULT_SCALING_SEC = 0.1f;

    [SerializeField]
    TextMesh message;

    public void Start()
    {
    }

    public void OnDestroy()
    {
    }

    public void Open(string _str, Action _callback = null, float _showSec = DEFAULT_SHOW_SEC, float _scalingSec = DEFAULT_SCALING_SEC)
    {
    }

    public void Close(Action _callback = null, float _showSec = 0f, float _scalingSec = DEFAULT_SCALING_SEC)
    {
    }

    public void SetText(string _str)
    {
    }
}
