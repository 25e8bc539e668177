/// <summary>
/// The base of the game's plain (non-behaviour) managers.
/// </summary>
public class BaseManager
{
}
