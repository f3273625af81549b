/*
 * Awake publishes the instance; CreateQZombies clones each zombie prefab once, in array order.
 */
using UnityEngine;

public class ZombieQModeManager : MonoBehaviour
{
	public static ZombieQModeManager zombieQModeManager;

	public GameObject[] zombies;

	void Awake()
	{
		zombieQModeManager = this;
	}

	public void CreateQZombies()
	{
		foreach (GameObject zombie in zombies)
		{
			Instantiate(zombie);
		}
	}
}
