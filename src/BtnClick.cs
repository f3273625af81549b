/*
 * On OnClick, stores its object's name in the shared static btnname.
 */
using UnityEngine;

public class BtnClick : MonoBehaviour
{
	public static string btnname;

	void OnClick()
	{
		btnname = gameObject.name;
	}
}
