using UnityEngine;

/// <summary>
/// ロケットの状態を管理するクラスです
/// ※マスター/海外版2011/11/12追加
/// </summary>
/// 
public class RocketInfo : WeaponInfo
{

    void Start()
    {
    }
}
