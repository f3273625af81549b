/*
 * Tracks the selected game mode, which purchasable modes are unlocked, the zombie mode level, and
 * per-map levels and stars, reading and writing them through PlayerPrefs. The constructor runs
 * initMode, which loads the knife and sniper flags and the zombie level. SetZombieModeLevel also
 * unlocks maps on GameR.mapManager as the level passes each multiple of ten, and the per-map keys
 * use map names from that manager, so it must hold at least five maps before these methods run.
 * CreateModeRoles hands off to the singleton manager for curMode.
 */
using UnityEngine;
public class ModeManagerR
{
	public const string ModeActive = "mode.active";
	public const string ZombieModeLevel = "ZombieModeLevel";
	public const string ZombieModeStars = "ZombieModeStars";
	public const string BombBreakModeLevel = "BombBreakModeLevel";
	public const string HostageRescueModeLevel = "HostageRescueModeLevel";
	public const string SniperModeLevel = "SniperModeLevel";
	public const string BombBreakModeStars = "BombBreakModeStars";
	public const string HostageRescueModeStars = "HostageRescueModeStars";
	public const string SniperModeStars = "SniperModeLevelStars";

 	private bool sniperModeActive = false;
	private bool knifeModeActive = false;

	public int zombieModeLevel
	{
		set{
			// The stored value is offset and the getter adds the same amount back, so reading
			// returns exactly what was set: set 12, the field holds 12-8943, and get returns 12.
			zombieModeLeveltmp = value - 8943;
		}
		get{
			return this.zombieModeLeveltmp + 8943;
		}
	}

	private int zombieModeLeveltmp = 1;

	public ModeManagerR ()
	{
		this.initMode ();
	}
	
	public GameMode curMode = GameMode.SniperMode;
	
	public void setCurMode(GameMode gm)
	{
		this.curMode = gm;	
	}
	
	public GameMode getCurMode()
	{
		return this.curMode;	
	}
	
	public int getModePrice (GameMode gm)
	{
		switch(gm)
		{
			case GameMode.KnifeMode:
				return 20000;
			case GameMode.SniperMode:
				return 18000;
			// Modes other than knife and sniper cost nothing.
			default:
				return 0;
		}
	}
	
	public bool getModeActive (GameMode gm)
	{
		switch(gm)
		{
			case GameMode.KnifeMode:
				return knifeModeActive;
			case GameMode.SniperMode:
				return sniperModeActive;
			default:
				return false;
		}
	}
	
	public void setModeActive (GameMode gm)
	{
		switch(gm)
		{
			case GameMode.KnifeMode:
				knifeModeActive = true;
				break;
			case GameMode.SniperMode:
				sniperModeActive = true;
				break;
		}
		// Concatenating the enum uses its member name, e.g. mode.activeKnifeMode. Every mode gets
		// this key, but initMode only reads back the knife and sniper ones.
		PreviewLabs.PlayerPrefs.SetBool(ModeManagerR.ModeActive+gm, true);
		PreviewLabs.PlayerPrefs.Flush();
	}

	public void SetZombieModeLevel(int zml)
	{
		zombieModeLevel = zml;
		PreviewLabs.PlayerPrefs.SetInt(ZombieModeLevel,zml);
		PreviewLabs.PlayerPrefs.Flush();
		MapR map;
		// Thresholds are cumulative: level 25 passes 10 and 20, activating the maps at positions 1
		// and 2. Position 0 is never touched here, and setActive is skipped for maps that are
		// already active.
		if (zombieModeLevel >= 10) 
		{
			map = GameR.mapManager.GetMapByIndex(1);
			if (!map.active) 
			{
				map.setActive(true);		
			}
		}
		if (zombieModeLevel >= 20) 
		{
			map = GameR.mapManager.GetMapByIndex(2);
			if (!map.active)
			{
				map.setActive(true);		
			}
		}
		if (zombieModeLevel >= 30) 
		{
			map = GameR.mapManager.GetMapByIndex(3);
			if (!map.active)
			{
				map.setActive(true);
			}

		}
		if (zombieModeLevel >= 40) 
		{
			map = GameR.mapManager.GetMapByIndex(4);
			if (!map.active)
			{
				map.setActive(true);		
			}
		}
	}	

	public void setStars(GameMode gameMode, int mapIndex, int level, int stars)
	{
		switch(gameMode)
		{
			case GameMode.BreakBomb:
				// Key example: map 0, named Desert Station, at level 2 gives
				// BombBreakModeStarsDesert Station2.
				PreviewLabs.PlayerPrefs.SetInt(BombBreakModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name + level, stars);
				PreviewLabs.PlayerPrefs.Flush();
				break;
			case GameMode.HostageRescue:
				PreviewLabs.PlayerPrefs.SetInt(HostageRescueModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name + level, stars);
				PreviewLabs.PlayerPrefs.Flush();
				break;
			// Other modes store no stars, and getStars returns 0 for them.
			default:
				//no stars
				break;
		}
	}

	public int getStars(GameMode gameMode, int mapIndex, int level)
	{
		switch(gameMode)
		{
			case GameMode.BreakBomb:
				return PreviewLabs.PlayerPrefs.GetInt(BombBreakModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name + level,0);
			case GameMode.HostageRescue:
				return PreviewLabs.PlayerPrefs.GetInt(HostageRescueModeStars+GameR.mapManager.GetMapByIndex(mapIndex).name + level, 0);
			default:
				//no stars
				return 0;
		}
	}

	public void initMode ()
	{
		knifeModeActive = PreviewLabs.PlayerPrefs.GetBool(ModeActive+GameMode.KnifeMode, false);
		sniperModeActive = PreviewLabs.PlayerPrefs.GetBool(ModeActive+GameMode.SniperMode, false);
		zombieModeLevel = PreviewLabs.PlayerPrefs.GetInt(ZombieModeLevel, 1);
	}
	
	public int getBombBreakModeLevel (int mapindex)
	{
		// Defaults to level 1 when the map has no saved level.
		return PreviewLabs.PlayerPrefs.GetInt(BombBreakModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name, 1);
	}
	
	public int getSniperModeLevel (int mapindex)
	{
		return PreviewLabs.PlayerPrefs.GetInt(SniperModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name, 1);
	}
	
	public void setBombBreakModeLevel (int mapindex,int level)
	{
		// Unlike setStars, no Flush follows this write.
		PreviewLabs.PlayerPrefs.SetInt(BombBreakModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name, level);
	}
	
	public int getHostageRescueModeLevel (int mapindex)
	{
		return PreviewLabs.PlayerPrefs.GetInt(HostageRescueModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name, 1);
	}
	
	public void setHostageRescueModeLevel (int mapindex, int level)
	{
		PreviewLabs.PlayerPrefs.SetInt(HostageRescueModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name, level);
	}
	
	public void setSniperModeLevel (int mapindex, int level)
	{
		PreviewLabs.PlayerPrefs.SetInt(SniperModeLevel+GameR.mapManager.GetMapByIndex(mapindex).name, level);
	}
	
	public void CreateModeRoles ()
	{
		// Modes not listed here create nothing.
		switch(curMode)
		{
			case GameMode.ZombieMode:
				ZombieQModeManager.zombieQModeManager.CreateQZombies();
				break; 
			case GameMode.CompetitiveMode:
				GangsterQModeManager.gangsterQModeManager.CreateQGangsters();
				break; 
			case GameMode.KnifeMode:
				// Knife mode first switches the player to the selected sub gun, then creates the
				// same enemies as competitive mode.
				PlayerRManager.player.setCurSelectedGun(GameR.weaponManager.getCurSelectedSubGun());
				GangsterQModeManager.gangsterQModeManager.CreateQGangsters();
				break; 
			case GameMode.EliteMode:
				EliteQModeManager.eliteQModeManager.CreateQGAndZ();
				break; 
			case GameMode.HostageRescue:
				HostageRescueModeManager.hostageRescueModeManager.CreateQGangsters();
				break;
			case GameMode.BreakBomb:
				BreakBombModeManager.breakBombModeManager.CreateQGangsters();
				break;
			case GameMode.SniperMode:
			GangsterManagerS.gangsterManagerScript.makeGangsters();
				break; 
		}//switch
	
	}//CreateModeRoles


}
