/*
 * Builds and holds a list of five MapR entries, offers lookup by list position or by a one-based
 * current index, and runs bulk operations over the list. The constructor runs InitMaps, which
 * fills each map through setters and the flag arrays declared here, then calls initMap so the map
 * reloads its active flag from PlayerPrefs.
 */
using System.Collections;
using UnityEngine;

public class MapManagerR 
{	
	private GameResR gameRes;
	
	public MapR curUnlockMap;

	public ArrayList maps = new ArrayList();
	
	/// <summary>
	/// GetCurMap treats this as one-based, so the default 3 selects maps[2], the third entry.
	/// </summary>
	private int curMapIndexValue = 3;
	
	public int curMapIndex
	{
		get
		{
			return this.curMapIndexValue;
		}
		set
		{
			this.curMapIndexValue = value;
		}
	}

	public bool[] posPlayerAtUpMap1 = {true,false,true,true,true,	
										true,true,false,false,false,						
										true,true,false,false,false,
										true,false,false,false,false};
		
	public bool[] posPlayerAtUpMap2 = {true,false,false,true,true,
										true,true,true,false,false,
										false,true,false,true,false,true,
										false,true,false,true};
		
	public bool[] posPlayerAtUpMap3 = {true,false,true,false,true,				
										true,true,true,false,false,
										false,true,false,true,false,
										true,false,true,false,true};
		
	public bool[] posPlayerAtUpMap4 = {false,false,true,true,true,			
										true,true,false,true,true,					
										true,true,true,true,true,							
										true,true,true,true,true};
		
	public bool[] posPlayerMoveMap1 = {true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true};

	public bool[] posPlayerMoveMap2 = {true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true};

	public bool[] posPlayerMoveMap3 = {true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true};

	public bool[] posPlayerMoveMap4 = {true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true, 
										true, true, true, true, true};



	public MapManagerR()
	{
		this.InitMaps();
	}
	
	public void SetCurMapIndex(int cmi)
	{
		this.curMapIndex = cmi;
	}
	
	public int GetCurMapIndex()
	{
		return this.curMapIndex;
	}
	
	public MapR GetCurMap()
	{
		// Subtracts one because curMapIndex is one-based; a value of 0, or one above the list
		// count, throws ArgumentOutOfRangeException from ArrayList.
		return (MapR)this.maps[this.curMapIndex - 1];
	}
	
	public MapR GetMapByIndex(int index)
	{
		return (MapR)maps[index];
	}
	
	public void InitMaps()
	{
		MapR map = new MapR();
		map.setName("Desert Station");
		map.setIndex(0);
		map.setPrice(20000);
		map.setSpriteName("map1");
		map.playerPosCount = 9;
		// setSpriteName must come first, because setActive stores the flag under a key built from
		// the sprite name; initMap below then finds true under that key.
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap1;
		map.posPlayerMove = posPlayerMoveMap1;
		map.initMap();
		this.maps.Add(map);

		map = new MapR();
		map.setName("Desert Oilfield");
		map.setIndex(1);
		map.setPrice (20000);
		map.setSpriteName("map2");
		map.playerPosCount = 9;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.posPlayerMove = posPlayerMoveMap2;
		map.initMap();
		this.maps.Add(map);

		map = new MapR();
		map.setName("GAS");
		map.setIndex(2);
		map.setPrice(20000);
		map.setSpriteName("map3");
		map.playerPosCount = 8;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap3;
		map.posPlayerMove = posPlayerMoveMap3;
		map.initMap();
		this.maps.Add(map);
		
		map = new MapR();
		map.setName("Mountain Base");
		map.setIndex(3);
		map.setPrice(21000);
		map.setSpriteName("map4");
		map.playerPosCount = 9;
		map.setActive(true);
		map.posPlayerAtUp = posPlayerAtUpMap4;
		map.posPlayerMove = posPlayerMoveMap4;
		map.initMap();
		this.maps.Add(map);

		// The fifth entry skips setActive and posPlayerMove, so its active state comes only from
		// what PlayerPrefs already holds (default false), and it keeps MapR's default two-element
		// move array.
		map = new MapR();
		map.setName("map5");
		map.setIndex(4);
		map.setPrice(22000);
		map.setSpriteName("map3t");
		// This is the same array instance as the second map's, so changing an element through
		// either map changes both.
		map.posPlayerAtUp = posPlayerAtUpMap2;
		map.initMap();
		this.maps.Add(map);
		// InitMaps resets the current index, and running it again would append five more entries
		// after the first five.
		curMapIndex = 3;
	}
	
	public void CreateMap()
	{
	}
	
	public void ClearAllMaps()
	{
		GameObject[] mapObjects = GameObject.FindGameObjectsWithTag("MAP");
		foreach(GameObject map in mapObjects)
		{
			GameObject.Destroy(map.gameObject);
		}
	}

	public void SetCurUnlockMap(MapR map)
	{
		this.curUnlockMap = map;
	}

	public void UnlockAllMaps()
	{
		for(int i = 0;i < this.maps.Count;i++)
		{
			((MapR)this.maps[i]).setActive(true);
		}
	}

	public void setMapsPref(GameObject[] mapsO)
	{
		// mapsO must not be longer than maps; maps past its length keep their previous pref.
		for(int i = 0;i < mapsO.Length;i++)
		{
			((MapR)this.maps[i]).setPref(mapsO[i]);
		}
	}

	public int[] mapMaping = {9,10,7,8,5,6,11,12,13,14};

	public int getZombieModeMap(int level)
	{
		// level must be at least 1. Level 1 gives 9+1=10, level 11 wraps to the same 10, and level
		// 10 gives 14+1=15. Level 0 leaves a remainder of -1 in C#, which is an out-of-range
		// index.
		return mapMaping[(level - 1)%10] + 1;
	}
}
