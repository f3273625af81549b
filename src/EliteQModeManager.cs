/*
 * Zombie manager that, in CreateQGAndZ, clones its zombie prefabs first, then its gangster
 * prefabs.
 */
using UnityEngine;

public class EliteQModeManager : ZombieQModeManager
{
	public static EliteQModeManager eliteQModeManager;

	public GameObject[] gangsters;

	void Awake()
	{
		eliteQModeManager = this;
	}

	public void CreateQGAndZ()
	{
		this.CreateQZombies();
		foreach (GameObject gangster in gangsters)
		{
			Instantiate(gangster);
		}
	}
}
