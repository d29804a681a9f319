using System;
using UnityEngine;

/// <summary>
/// 2つのゲームオブジェクトを構造体に格納したもの
/// </summary>
[System.Serializable]
public struct RangeOfGameObject
{
    /// <summary>
    /// Copies share the same two objects; an unassigned field stays null.
    /// </summary>
    public GameObject Origin; // 始点
    public GameObject Dest;   // 終点
}
