/// <summary>
/// Lists the seven game modes, numbered 0 to 6 in declaration order.
/// </summary>
public enum GameMode
{
	ZombieMode,
	CompetitiveMode,
	KnifeMode,
	EliteMode,
	HostageRescue,
	BreakBomb,
	SniperMode
}
