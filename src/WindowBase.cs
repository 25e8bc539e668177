using UnityEngine;

/// <summary>
/// A window that WindowManager opens and closes; subclasses answer the window messages.
/// </summary>
public class WindowBase : MonoBehaviour
{
    public WindowNode WindowNode { get; private set; }

    public virtual void RefreshWindowData(object windowData)
    {
    }

    protected virtual void WindowOpened()
    {
    }

    protected virtual void WindowClosed()
    {
    }

    /// <summary>
    /// Called by WindowManager once the window is placed: the data first, then WindowOpened.
    /// </summary>
    internal void Open(WindowNode windowNode, object windowData)
    {
        WindowNode = windowNode;
        RefreshWindowData(windowData);
        WindowOpened();
    }

    internal void Close()
    {
        WindowClosed();
    }
}
