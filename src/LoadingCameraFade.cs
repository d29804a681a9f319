using UnityEngine;

// Loading fade of the camera.
public class LoadingCameraFade : LoadingFade
{
	public static LoadingCameraFade Create(GameObject go)
	{
		return go.AddComponent<LoadingCameraFade>();
	}
}
