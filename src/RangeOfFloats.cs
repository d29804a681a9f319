/*
 * Serializable pair of float bounds, stored as two independent public fields.
 */
using System;

/// <summary>
/// 2つのFloat型の値を構造体に格納したもの
/// </summary>
[System.Serializable]
public struct RangeOfFloats
{
    public float Minimum;
    public float Maximum;
}
