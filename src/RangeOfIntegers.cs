/*
 * Serializable pair of integer bounds; both fields default to zero when unset.
 */
using System;

/// <summary>
/// 2つのInt型の値を構造体に格納したもの
/// </summary>
[System.Serializable]
public struct RangeOfIntegers
{
    public int Minimum;
    public int Maximum;
}
