/// <summary>
/// The layer a window opens in; WindowManager keeps one root per layer, later layers above.
/// </summary>
public enum BaseNodeType
{
    Normal,
    AboveNormal,
}
