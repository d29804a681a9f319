using UnityEngine;

// Loading fade of the loading scene.
public class LoadingFade01 : LoadingFade
{
	public static LoadingFade01 Create(GameObject go)
	{
		return go.AddComponent<LoadingFade01>();
	}
}
