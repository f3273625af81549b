/// <summary>
/// Holds a counter, ydCount, that AddYDCount raises by one per call.
/// </summary>
public class GameManagerR
{
	public int ydCount;

	public void AddYDCount()
	{
		this.ydCount++;
	}
}
