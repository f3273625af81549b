// The example does the engine's part and no more: it lays out the play scene as the Unity scene would,
// sends Start, then reads the player's actions from standard input, one a line, and runs a frame after each.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Program
{
	/// <summary>
	/// Set by StartScene and read by Act, so StartScene must run before any action.
	/// </summary>
	public static PauseUI pauseUI;

	static void Main(string[] args)
	{
		// The optional argument is parsed case-sensitively as a GameMode and throws if unknown;
		// without it, SniperMode is played.
		Console.WriteLine(StartScene(args.Length > 0 ? Enum.Parse<GameMode>(args[0]) : GameMode.SniperMode));
		string line;
		// Runs until end of input, when ReadLine gives null.
		while ((line = Console.ReadLine()) != null)
		{
			Console.WriteLine(Act(line.Trim()));
		}
	}

	static T Add<T>(string name) where T : Component, new()
	{
		// AddComponent runs Awake at once, so the component's static instance is set before this
		// returns.
		return new GameObject(name).AddComponent<T>();
	}

	static GameObject[] Prefabs(params string[] names)
	{
		return names.Select(name =>
		{
			GameObject prefab = new GameObject(name);
			prefab.tag = "Role";
			// Prefabs stay inactive, so FindGameObjectsWithTag lists only their active clones.
			prefab.SetActive(false);
			return prefab;
		}).ToArray();
	}

	public static string StartScene(GameMode mode)
	{
		Add<PlayerRManager>("Player");
		GameR.weaponManager.curSelectedSubGun = new GameObject("Knife");
		GameR.weaponManager.curSelectedSubGun.SetActive(false);
		// Each subclass manager below runs only its own private Awake, so the GangsterQModeManager
		// and ZombieQModeManager statics keep the plain managers made here.
		Add<GangsterQModeManager>("GangsterQModeManager").gangsters = Prefabs("Gangster", "Gangster");
		Add<HostageRescueModeManager>("HostageRescueModeManager").gangsters = Prefabs("Kidnapper");
		Add<BreakBombModeManager>("BreakBombModeManager").gangsters = Prefabs("Bomber");
		Add<GangsterManagerS>("GangsterManagerS").gangsters = Prefabs("Sniper");
		Add<ZombieQModeManager>("ZombieQModeManager").zombies = Prefabs("Zombie", "Zombie");
		EliteQModeManager elite = Add<EliteQModeManager>("EliteQModeManager");
		elite.zombies = Prefabs("EliteZombie");
		elite.gangsters = Prefabs("EliteGangster");

		PlayUI playUI = Add<PlayUI>("PlayUI");
		playUI.qPlay = new GameObject("QPlay");
		pauseUI = Add<PauseUI>("PauseUI");
		pauseUI.qPause = new GameObject("QPause");
		pauseUI.sensitivity = Add<UISlider>("SensitivitySlider");
		pauseUI.smoothSpeedSlider = Add<UISlider>("SmoothSpeedSlider");
		pauseUI.sensitivityValue = Add<UILabel>("SensitivityLabel");
		pauseUI.smoothSpeedLabel = Add<UILabel>("SmoothSpeedLabel");
		pauseUI.ts = Add<TweenScale>("QPauseTween");
		pauseUI.slider = Add<UISlider>("LoadingBar");
		pauseUI.slider.gameObject.SetActive(false);
		GameObject game = new GameObject("GameR");
		game.AddComponent<GameR>();

		// The mode is set before the Start messages, because GameR.Start creates the current
		// mode's roles.
		GameR.modeManager.setCurMode(mode);
		// PlayUI's Start sets PlayUI.playUIScript, which Act reads.
		playUI.gameObject.SendMessage("Start");
		pauseUI.gameObject.SendMessage("Start");
		game.SendMessage("Start");
		GameObject gun = PlayerRManager.player.curGun;
		// Clones from earlier calls stay and are listed too; on a fresh scene SniperMode gives
		// mode SniperMode, roles Sniper(Clone), gun in hand none.
		return "mode " + GameR.modeManager.getCurMode() + ", roles " + string.Join(" ", GameObject.FindGameObjectsWithTag("Role").Select(role => role.name)) + ", gun in hand " + (gun == null ? "none" : gun.name);
	}

	public static string Act(string action)
	{
		// A keyword without its number, such as a bare Sensitivity, throws
		// IndexOutOfRangeException.
		string[] words = action.Split(' ');
		if (words[0] == "Pause")
		{
			pauseUI.ShowQPause();
		}
		else if (words[0] == "Sensitivity")
		{
			// Invariant culture keeps the dot as decimal separator in every locale.
			pauseUI.sensitivity.value = float.Parse(words[1], CultureInfo.InvariantCulture);
			pauseUI.SensitivityChange();
		}
		else if (words[0] == "SmoothSpeed")
		{
			pauseUI.smoothSpeedSlider.value = float.Parse(words[1], CultureInfo.InvariantCulture);
			pauseUI.SmoothSpeedChange();
		}
		else
		{
			// Any other line names a clicked button, such as Resume or Exit: OnClick stores the
			// name in BtnClick.btnname for PauseBtnResponse.
			GameObject button = new GameObject(action);
			button.AddComponent<BtnClick>();
			button.SendMessage("OnClick");
			pauseUI.PauseBtnResponse();
		}
		pauseUI.gameObject.SendMessage("OnGUI");
		return string.Format("state {0}, time scale {1}, pause panel {2}, play panel {3}, sensitivity {4}, smooth speed {5}, loading bar {6} {7}, scene {8}",
			GameR.gameState, Time.timeScale, pauseUI.qPause.activeSelf, PlayUI.playUIScript.qPlay.activeSelf, pauseUI.sensitivityValue.text,
			pauseUI.smoothSpeedLabel.text, pauseUI.slider.gameObject.activeSelf, pauseUI.slider.value, Application.loadedLevelName);
	}
}
