/// <summary>
/// Lists the three states that GameR.gameState takes, starting at PLAY.
/// </summary>
public enum GameState
{
	PLAY,
	PAUSE,
	PROGRESS
}
