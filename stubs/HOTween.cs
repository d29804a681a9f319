// Stand-in for the HOTween library, which can't be had here: its callback delegate alone.
namespace Holoville.HOTween.Core
{
	public class TweenDelegate { public delegate void TweenCallback(); }
}
