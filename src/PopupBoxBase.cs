using UnityEngine;

using Holoville.HOTween.Core; // for tween delegate.

// How a popup box comes on screen.
public enum PopupMode { ScaleOutbackWithAlpha, }

// Base of the popup boxes.
public class PopupBoxBase : MonoBehaviour
{
	void Awake()
	{
		SuperAwake();
	}

	// Set up the box.
	protected virtual void SuperAwake()
	{
	}

	// Show the box, then call onShown.
	public void Show(TweenDelegate.TweenCallback onShown, PopupMode mode)
	{
		if (onShown != null)
		{
			onShown();
		}
	}

	// Hide the box, call onHidden, and destroy it if asked.
	public void Hide(TweenDelegate.TweenCallback onHidden, bool destroy)
	{
		if (onHidden != null)
		{
			onHidden();
		}
		if (destroy)
		{
			Destroy(gameObject);
		}
	}
}
