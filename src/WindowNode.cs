/// <summary>
/// An open window as WindowManager hands it out: OpenWindow returns it, CloseWindow takes it, and
/// a later window can open under it or next to it.
/// </summary>
public class WindowNode
{
    public WindowNode(WindowBase window)
    {
        Window = window;
    }

    public WindowBase Window { get; private set; }
}
