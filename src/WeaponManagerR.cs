/*
 * Holds the selected sub gun, set directly or read through the getter.
 */
using UnityEngine;

public class WeaponManagerR
{
	public GameObject curSelectedSubGun;

	public GameObject getCurSelectedSubGun()
	{
		return this.curSelectedSubGun;
	}
}
