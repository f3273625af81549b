/*
 * Shows a pause panel once an ad call completes, freezing time and recording the prior game state
 * so Resume can restore it. Two sliders edit the shared sensitivity and smoothing values through a
 * linear mapping. Exit starts an asynchronous scene load held before activation and switches to a
 * progress state, and OnGUI then drives the progress bar until activation is released.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class PauseUI : MonoBehaviour {

	public GameObject qPause;

	private GameState preState;

	public UISlider sensitivity;//灵敏度滑块
	public UISlider smoothSpeedSlider;
	public UILabel sensitivityValue;//灵敏度值
	public UILabel smoothSpeedLabel;	//弹性值
	public static PauseUI pauseUIScript;

	public static string LScene = "UI2";

	public TweenScale ts;//缩放动画
	public UISlider slider;

	// Use this for initialization
	void Start () {
		pauseUIScript = this;
		qPause.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	}

	//Show Pause UI
	public void ShowQPause(){
		Ads.ads.showAllAds(ShowPauseDelay);
	}

	/// <summary>
	/// Passed as the callback to showAllAds, so the panel only appears after the ad call hands
	/// control back.
	/// </summary>
	void ShowPauseDelay(){
		ts.ResetToBeginning ();
		ts.PlayForward ();

		// Saved before switching to PAUSE so that Resume can restore it.
		preState = GameR.gameState;

		GameR.SetGameState (GameState.PAUSE);
		// Inverse of the mapping in SensitivityChange, so a value of 1.0 puts the slider at 0.4.
		sensitivity.value = GameR.sensitivityValue * 0.5f - 0.1f;
		sensitivityValue.text=""+GameR.sensitivityValue;
		smoothSpeedSlider.value = GameR.smoothSpeed * 0.5f - 0.1f;
		smoothSpeedLabel.text=""+GameR.smoothSpeed;

		PlayUI.playUIScript.ShowPlay (false);
		qPause.SetActive (true);
		slider.gameObject.SetActive (false);
		Time.timeScale = 0;

	}

	//Sensitive value change
	public void SensitivityChange(){
		// Maps slider 0..1 to 0.2..2.2, so slider 0.4 gives (0.4+0.1)*2 = 1.0.
		GameR.sensitivityValue = (sensitivity.value + 0.1f) * 2f;
		sensitivityValue.text = GameR.sensitivityValue.ToString ("0.00");
	}

	public void SmoothSpeedChange(){
		GameR.smoothSpeed = (smoothSpeedSlider.value + 0.1f) * 2f;
		smoothSpeedLabel.text = GameR.smoothSpeed.ToString ("0.00");
	}

	//Pause ui button click response
	public void PauseBtnResponse(){
		// Button clicks are ignored while the exit scene load is in progress.
		if (GameR.gameState == GameState.PROGRESS) {
			return;
		}

		string btnName = BtnClick.btnname;
		if ("Resume".Equals (btnName)) {	//Resume game
			Time.timeScale = 1;
			qPause.SetActive(false);
			GameR.SetGameState (preState);
			// Slider moves only update the shared fields, and the setters are called once here on
			// resume.
			GameR.SetSensitivityValue (GameR.sensitivityValue);
			GameR.SetSmoothSpeed (GameR.smoothSpeed);

			PlayUI.playUIScript.ShowPlay (true);
		} else if ("Exit".Equals (btnName)) {//Back to Start ui
			Ads.ads.displayBanner();

			StartCoroutine(loadScene());

			ShowProgressUI();

			Time.timeScale = 1;
			GameR.gameManager.AddYDCount ();
		} else if ("More".Equals (btnName)) {
			UnityAds.unityads.ShowAds ();

		} else if ("FreeCoins".Equals (btnName)) {
			Ads.ads.ShowRewordAds ();
		} else if ("Game1".Equals(btnName)) {	//Cross promotion ads
			U3dCallAndroid.OpenDownload("com.counter.terrorists.swat.attack");
		} else if ("Game2".Equals(btnName)) {	//Cross promotion ads
			U3dCallAndroid.OpenDownload("com.counter.terror.attack.cta");
		}

	}

	private IEnumerator loadScene(){
		//Asyn load scene
		GameR.async = Application.LoadLevelAsync(LScene);
		// Keeps the loaded scene inactive until CompleteSlider releases it.
		GameR.async.allowSceneActivation = false;
		yield return GameR.async;
	}
		
	void OnGUI(){
		if (GameR.gameState == GameState.PROGRESS) {
			slider.value = GameR.async.progress;
			// While activation is held, Unity's reported progress stops at 0.9, so that value
			// counts as loaded.
			if (GameR.async.progress >= 0.9f || GameR.async.isDone) {
				Invoke ("CompleteSlider",0.1f);
				slider.value = 1;
			}
		}
	}

	//Active scene
	public void CompleteSlider(){
		GameR.async.allowSceneActivation = true;
	}
		

	//Show progress ui
	public void ShowProgressUI(){
		GameR.SetGameState (GameState.PROGRESS);
		slider.gameObject.SetActive (true);
	}
}
