/*
 * Holds the game's shared state in statics: the game state, starting at PLAY, the managers, and
 * sensitivity and smooth speed, read from saved preferences when the class is first used and 1 if
 * unsaved. Start has the mode manager create its roles. Each setter updates its field, then saves
 * it and flushes at once.
 */
using UnityEngine;

public class GameR : MonoBehaviour
{
	public const string SensitivityValue = "SensitivityValue";
	public const string SmoothSpeed = "SmoothSpeed";

	public static GameState gameState = GameState.PLAY;
	public static MapManagerR mapManager = new MapManagerR();
	public static ModeManagerR modeManager = new ModeManagerR();
	public static WeaponManagerR weaponManager = new WeaponManagerR();
	public static GameManagerR gameManager = new GameManagerR();
	public static float sensitivityValue = PreviewLabs.PlayerPrefs.GetFloat(SensitivityValue, 1);
	public static float smoothSpeed = PreviewLabs.PlayerPrefs.GetFloat(SmoothSpeed, 1);
	public static AsyncOperation async;

	void Start()
	{
		modeManager.CreateModeRoles();
	}

	public static void SetGameState(GameState gs)
	{
		gameState = gs;
	}

	public static void SetSensitivityValue(float sv)
	{
		sensitivityValue = sv;
		PreviewLabs.PlayerPrefs.SetFloat(SensitivityValue, sv);
		PreviewLabs.PlayerPrefs.Flush();
	}

	public static void SetSmoothSpeed(float ss)
	{
		smoothSpeed = ss;
		PreviewLabs.PlayerPrefs.SetFloat(SmoothSpeed, ss);
		PreviewLabs.PlayerPrefs.Flush();
	}
}
