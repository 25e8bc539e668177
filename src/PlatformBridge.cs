/// <summary>
/// A plain class with no members, so its instances carry no state or behaviour.
/// </summary>
public class PlatformBridge
{
}
