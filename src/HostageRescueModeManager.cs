/// <summary>
/// Gangster manager whose Awake records only itself in its own static field.
/// </summary>
public class HostageRescueModeManager : GangsterQModeManager
{
	public static HostageRescueModeManager hostageRescueModeManager;

	void Awake()
	{
		hostageRescueModeManager = this;
	}
}
