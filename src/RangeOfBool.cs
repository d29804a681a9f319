/*
 * Serializable pair of bool flags, held as public Minimum and Maximum fields.
 */
using System;

/// <summary>
/// 2つのBool型の値を構造体に格納したもの
/// </summary>
[System.Serializable]
public struct RangeOfBool
{
    public bool Minimum;
    public bool Maximum;
}
