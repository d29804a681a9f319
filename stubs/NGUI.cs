// Stand-in for the NGUI library, which no registry serves.
using UnityEngine;

public class UIButton : MonoBehaviour { public static UIButton current; } // The button being clicked.

public static class NGUITools
{
	// Resources.Load builds a fresh object each call, so no copy is made.
	public static GameObject AddChild(GameObject parent, GameObject prefab) { prefab.transform.parent = parent.transform; return prefab; }
}
