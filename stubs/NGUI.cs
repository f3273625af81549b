// Stand-in for NGUI's widgets: only the members that the game's scripts use. Nothing is drawn, and with no frames
// a tween is at its end as soon as it plays.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UILabel : MonoBehaviour
{
	public string text;
}

public class TweenScale : MonoBehaviour
{
	public float tweenFactor;

	public void ResetToBeginning()
	{
		tweenFactor = 0;
	}

	public void PlayForward()
	{
		tweenFactor = 1;
	}
}
