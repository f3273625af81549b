/*
 * Awake records the instance in a static field; CreateQGangsters clones each gangster prefab once,
 * in array order.
 */
using UnityEngine;

public class GangsterQModeManager : MonoBehaviour
{
	public static GangsterQModeManager gangsterQModeManager;

	public GameObject[] gangsters;

	void Awake()
	{
		gangsterQModeManager = this;
	}

	public void CreateQGangsters()
	{
		foreach (GameObject gangster in gangsters)
		{
			Instantiate(gangster);
		}
	}
}
