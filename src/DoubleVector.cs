using UnityEngine;

/// <summary>
/// 2つのベクトルを構造体に格納したもの
/// </summary>
[System.Serializable]
public struct DoubleVector
{
    /// <summary>
    /// Nothing here keeps Minimum at or below Maximum; defaults are zero vectors.
    /// </summary>
    public Vector3 Minimum; // 最小値
    public Vector3 Maximum; // 最大値
}
