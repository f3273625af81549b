/*
 * Awake publishes the player; setCurSelectedGun hides the previous gun, shows the new one and
 * keeps it as curGun.
 */
using UnityEngine;

public class PlayerRManager : MonoBehaviour
{
	public static PlayerRManager player;

	public GameObject curGun;

	void Awake()
	{
		player = this;
	}

	public void setCurSelectedGun(GameObject gun)
	{
		if (curGun != null)
		{
			curGun.SetActive(false);
		}
		gun.SetActive(true);
		this.curGun = gun;
	}
}
