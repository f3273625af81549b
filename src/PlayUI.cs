/*
 * Play panel whose Start publishes the instance; ShowPlay shows or hides the panel.
 */
using UnityEngine;

public class PlayUI : MonoBehaviour
{
	public GameObject qPlay;

	public static PlayUI playUIScript;

	void Start()
	{
		playUIScript = this;
	}

	public void ShowPlay(bool show)
	{
		qPlay.SetActive(show);
	}
}
