/// <summary>
/// Gangster manager whose Awake records only itself in its own static field.
/// </summary>
public class BreakBombModeManager : GangsterQModeManager
{
	public static BreakBombModeManager breakBombModeManager;

	void Awake()
	{
		breakBombModeManager = this;
	}
}
