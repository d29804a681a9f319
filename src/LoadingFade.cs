using UnityEngine;

using Holoville.HOTween.Core; // for tween delegate.

// Covers the screen while a scene loads.
public abstract class LoadingFade : MonoBehaviour
{
	public float Alpha = 0.0f; // 1 covers the screen.

	private float mSpeed; // Alpha a second, below zero to uncover.
	private TweenDelegate.TweenCallback mOnComplete; // Set while fading.

	public void FadeIn(float duration, TweenDelegate.TweenCallback onComplete)
	{
		mSpeed = 1.0f / duration;
		mOnComplete = onComplete;
	}

	public void FadeOut(float duration, TweenDelegate.TweenCallback onComplete)
	{
		mSpeed = -1.0f / duration;
		mOnComplete = onComplete;
	}

	void Update()
	{
		if (mOnComplete == null)
		{
			return;
		}
		Alpha = System.Math.Clamp(Alpha + mSpeed * Time.deltaTime, 0.0f, 1.0f);
		if (Alpha == (mSpeed > 0.0f ? 1.0f : 0.0f))
		{
			TweenDelegate.TweenCallback onComplete = mOnComplete;
			mOnComplete = null;
			onComplete();
		}
	}
}
