/*
 * Checks the map and mode managers, their saved progress, and the scene and pause screen that
 * Program drives. Persistence is checked by making a new manager and expecting it to see what the
 * shared GameR one changed. As the tests share statics and saved values, several first reset what
 * they rely on.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so that the tests, which share the game's static state, run one after another.
public class GameTests
{
	[Fact]
	public void MapListHasFiveMapsAndKeepsTheUnlockedState()
	{
		MapManagerR mapManager = GameR.mapManager;
		Assert.Equal(new[] { "Desert Station", "Desert Oilfield", "GAS", "Mountain Base", "map5" }, mapManager.maps.Cast<MapR>().Select(map => map.getName()));
		Assert.Equal(22000, mapManager.GetMapByIndex(4).getPrice());
		Assert.Equal("map4", mapManager.GetMapByIndex(3).getSpriteName());
		Assert.Equal("GAS", new MapManagerR().GetCurMap().getName());
		// GetMapByIndex counts from zero, as index 3 has sprite map4, yet SetCurMapIndex(1) is
		// expected to select the first map.
		mapManager.SetCurMapIndex(1);
		Assert.Equal("Desert Station", mapManager.GetCurMap().getName());

		mapManager.GetMapByIndex(4).setActive(false);
		// A new manager must see the lock, so the active flag has to outlast the instance that set
		// it.
		Assert.False(new MapManagerR().GetMapByIndex(4).isActive());
		mapManager.UnlockAllMaps();
		Assert.All(new MapManagerR().maps.Cast<MapR>(), map => Assert.True(map.isActive()));
	}

	[Fact]
	public void MapRanksAreKeptPerMapAndLevel()
	{
		MapR gas = GameR.mapManager.GetMapByIndex(2);
		gas.setMapRank(2, 3);
		GameR.mapManager.GetMapByIndex(3).setMapRank(2, 1);
		// Ranks are kept per map: index 3 setting key 2 must leave GAS's at 3; an unset key reads
		// 0.
		Assert.Equal(3, gas.getMapRank(2));
		Assert.Equal(0, gas.getMapRank(3));
	}

	[Fact]
	public void MapObjectsAreHandedOnAndOnlyTheyAreCleared()
	{
		// Five MAP-tagged objects, one per map; setMapsPref must hand each to the map with the
		// same zero-based index.
		GameObject[] mapObjects = Enumerable.Range(1, 5).Select(i => new GameObject("Map" + i) { tag = "MAP" }).ToArray();
		GameObject player = new GameObject("Player") { tag = "Player" };
		GameR.mapManager.setMapsPref(mapObjects);
		Assert.Same(mapObjects[3], GameR.mapManager.GetMapByIndex(3).getPref());

		// Clearing must remove only MAP-tagged objects; the Player object stays findable.
		GameR.mapManager.ClearAllMaps();
		Assert.Empty(GameObject.FindGameObjectsWithTag("MAP"));
		Assert.Contains(player, GameObject.FindGameObjectsWithTag("Player"));
	}

	[Fact]
	public void ZombieModeLevelsPickMapsAndUnlockThem()
	{
		Assert.Equal(new[] { 10, 15, 10 }, new[] { 1, 10, 11 }.Select(level => GameR.mapManager.getZombieModeMap(level)));

		// Locks maps 1 to 4 so that level 20 can be seen unlocking maps 1 and 2 only, and level 40
		// all four.
		for (int i = 1; i < 5; i++)
		{
			GameR.mapManager.GetMapByIndex(i).setActive(false);
		}
		GameR.modeManager.SetZombieModeLevel(20);
		Assert.Equal(new[] { true, true, false, false }, Enumerable.Range(1, 4).Select(i => GameR.mapManager.GetMapByIndex(i).isActive()));
		Assert.Equal(20, PreviewLabs.PlayerPrefs.GetInt(ModeManagerR.ZombieModeLevel, 0));
		GameR.modeManager.SetZombieModeLevel(40);
		Assert.Equal(40, new ModeManagerR().zombieModeLevel);
		Assert.All(Enumerable.Range(1, 4), i => Assert.True(GameR.mapManager.GetMapByIndex(i).isActive()));
	}

	[Fact]
	public void BoughtModesStayBought()
	{
		// ZombieMode has price 0, and marking it active is expected not to persist, unlike the
		// bought KnifeMode.
		Assert.Equal(new[] { 20000, 18000, 0 }, new[] { GameMode.KnifeMode, GameMode.SniperMode, GameMode.ZombieMode }.Select(GameR.modeManager.getModePrice));
		GameR.modeManager.setModeActive(GameMode.KnifeMode);
		GameR.modeManager.setModeActive(GameMode.ZombieMode);
		ModeManagerR later = new ModeManagerR();
		Assert.True(later.getModeActive(GameMode.KnifeMode));
		Assert.False(later.getModeActive(GameMode.ZombieMode));
	}

	[Fact]
	public void StarsAndLevelsAreKeptPerModeAndMap()
	{
		ModeManagerR modes = GameR.modeManager;
		modes.setStars(GameMode.BreakBomb, 1, 2, 3);
		modes.setStars(GameMode.HostageRescue, 1, 2, 1);
		modes.setStars(GameMode.SniperMode, 1, 2, 2);
		// BreakBomb and HostageRescue keep separate stars under the same keys, and BreakBomb's
		// unset keys 0 and 2 read 0.
		Assert.Equal(new[] { 3, 1, 0, 0 }, new[] { modes.getStars(GameMode.BreakBomb, 1, 2), modes.getStars(GameMode.HostageRescue, 1, 2), modes.getStars(GameMode.SniperMode, 1, 2), modes.getStars(GameMode.BreakBomb, 0, 2) });

		modes.setBombBreakModeLevel(1, 4);
		modes.setHostageRescueModeLevel(1, 5);
		modes.setSniperModeLevel(1, 6);
		Assert.Equal(new[] { 4, 5, 6, 1 }, new[] { modes.getBombBreakModeLevel(1), modes.getHostageRescueModeLevel(1), modes.getSniperModeLevel(1), modes.getSniperModeLevel(0) });
	}

	[Theory]
	[InlineData(GameMode.ZombieMode, "Zombie(Clone) Zombie(Clone), gun in hand none")]
	[InlineData(GameMode.CompetitiveMode, "Gangster(Clone) Gangster(Clone), gun in hand none")]
	[InlineData(GameMode.KnifeMode, "Gangster(Clone) Gangster(Clone), gun in hand Knife")]
	[InlineData(GameMode.EliteMode, "EliteZombie(Clone) EliteGangster(Clone), gun in hand none")]
	[InlineData(GameMode.HostageRescue, "Kidnapper(Clone), gun in hand none")]
	[InlineData(GameMode.BreakBomb, "Bomber(Clone), gun in hand none")]
	[InlineData(GameMode.SniperMode, "Sniper(Clone), gun in hand none")]
	public void StartMakesTheRolesOfTheMode(GameMode mode, string rolesAndGun)
	{
		// Clones from earlier runs are destroyed first, since StartScene lists every active Role
		// object.
		foreach (GameObject role in GameObject.FindGameObjectsWithTag("Role"))
		{
			UnityEngine.Object.Destroy(role);
		}
		// EliteMode expects the zombie clone first, the order of CreateQGAndZ.
		Assert.Equal("mode " + mode + ", roles " + rolesAndGun, Program.StartScene(mode));
	}

	[Fact]
	public void PauseScreenPausesResumesAndExits()
	{
		// Resets the state and saved settings that the expected strings depend on.
		GameR.SetGameState(GameState.PLAY);
		GameR.SetSensitivityValue(1.5f);
		GameR.SetSmoothSpeed(1);
		Program.StartScene(GameMode.SniperMode);
		// The exit counter is shared, so one more exit than now is expected.
		int exits = GameR.gameManager.ydCount;

		// Pausing must stop time, swap panels, and show saved sensitivity 1.5 as label with slider
		// 0.65.
		Assert.Equal("state PAUSE, time scale 0, pause panel True, play panel False, sensitivity 1.5, smooth speed 1, loading bar False 0, scene ", Program.Act("Pause"));
		Assert.Equal(0.65f, Program.pauseUI.sensitivity.value, 0.0001f);
		Program.Act("Sensitivity 0.4");
		Program.Act("SmoothSpeed 0.9");
		// Slider values 0.4 and 0.9 must become settings 1.00 and 2.00, and Resume must return to
		// play.
		Assert.Equal("state PLAY, time scale 1, pause panel False, play panel True, sensitivity 1.00, smooth speed 2.00, loading bar False 0, scene ", Program.Act("Resume"));
		Assert.Equal(1, PreviewLabs.PlayerPrefs.GetFloat(GameR.SensitivityValue, 0));

		Program.Act("Pause");
		string loaded = "state PROGRESS, time scale 1, pause panel True, play panel False, sensitivity 1, smooth speed 2, loading bar True 1, scene UI2";
		// Exit must load scene UI2 with the bar full and count one exit; a later Resume must
		// change nothing.
		Assert.Equal(loaded, Program.Act("Exit"));
		Assert.Equal(exits + 1, GameR.gameManager.ydCount);
		Assert.Equal(loaded, Program.Act("Resume"));
	}

	[Fact]
	public void PauseScreenAdButtonsShowTheirAdsAndKeepThePause()
	{
		GameR.SetGameState(GameState.PLAY);
		Program.StartScene(GameMode.SniperMode);
		string paused = Program.Act("Pause");
		TextWriter console = Console.Out;
		StringWriter shown = new StringWriter();
		// Captures console output to see which ad or store call each button makes.
		Console.SetOut(shown);
		Assert.All(new[] { "More", "FreeCoins", "Game1", "Game2" }, button => Assert.Equal(paused, Program.Act(button)));
		Console.SetOut(console);
		Assert.Equal(new[] { "[Unity Ads] video shown", "[ad] rewarded video shown", "[Android] store page of com.counter.terrorists.swat.attack opened", "[Android] store page of com.counter.terror.attack.cta opened" }, shown.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
	}
}
