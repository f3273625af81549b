/// <summary>
/// Gangster manager with its own static instance; makeGangsters just clones its gangster prefabs.
/// </summary>
public class GangsterManagerS : GangsterQModeManager
{
	public static GangsterManagerS gangsterManagerScript;

	void Awake()
	{
		gangsterManagerScript = this;
	}

	public void makeGangsters()
	{
		this.CreateQGangsters();
	}
}
