/// <summary>
/// An empty class with no members or behavior.
/// </summary>
public class GameResR
{
}
