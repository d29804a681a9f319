using UnityEngine;
using System.Collections;

using Holoville.HOTween.Core; // for tween delegate.

public class LoadingScene : MonoBehaviour
{
	public enum FadeType { Camera_Fade, Fade_01, }

	public static bool IsLoading = false; // Indicate if it's loading now.
	
	private static string sNextScene = string.Empty;
	public static float FadeDuration;

	protected LoadingFade mLoadingFade; // Loading fade.
	public FadeType LoadingFadeType = FadeType.Fade_01;

	// Start loading.
	public static void GotoScene(string toSceneKey, string loadingSceneName = "LoadingScene", float fade_time = 0.5f)
	{
		// A second call during a load is ignored, so only one loading object runs at a time until
		// the fade-out ends.
		if (IsLoading)
		{
			// Already loading, return.
			return;
		}

		// Do not destroy the LBLibrary. 
		GameObject go = GameObject.Find("_LBLibraryUnity_");
		if (go != null)
		{
			go.transform.parent = null;
		}

		// Static because the instance in the loading scene reads it later, in Start.
		FadeDuration = fade_time;

		sNextScene = toSceneKey;
		IsLoading = true;

		// Additive, so the current scene stays visible under the fade until loading begins.
		Application.LoadLevelAdditive(loadingSceneName);
	}

	void Awake()
	{
		// Create loading fade.
		if (LoadingFadeType == FadeType.Camera_Fade)
		{
			mLoadingFade = LoadingCameraFade.Create(this.gameObject);
		}
		else
		{
			mLoadingFade = LoadingFade01.Create(this.gameObject);
		}
	}                               
	// Use this for initialization
	void Start()
	{
		// This object must outlive both level loads below, since it fades out and clears the flag
		// afterwards.
		DontDestroyOnLoad(this.gameObject);

		mLoadingFade.FadeIn(FadeDuration, delegate
		{
			StartCoroutine(LoadNextScene());
		});
	}
	
	IEnumerator LoadNextScene()
	{
		// Play get free reward video to start loading.
		if (WJUtils.IsGetFreeRewardVideoReady(true))
		{
			WJUtils.PlayGetFreeRewardVideo("LoadingGetFree", true);
		}

		// Load a blank scene to clean up the memory.
		yield return Application.LoadLevelAsync("LoadingBlankScene");
		// Wait for 0.3 seconds to let Unity finish unloading scene.
		yield return new WaitForSeconds(0.3f);
		
		yield return Application.LoadLevelAsync(sNextScene);

		mLoadingFade.FadeOut(FadeDuration, delegate
		{
			// Cleared only here, so new scene requests wait until the fade-out finishes.
			IsLoading = false;
			// Destroy me.
			Object.DestroyImmediate(this.gameObject, true);
		});
	}
}
