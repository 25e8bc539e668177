using System;
using System.Collections.Generic;
using Common;
using Common.AssetSystem;
using UnityEngine;

/// <summary>
/// Opens windows from their assets into one root object per BaseNodeType, and closes them.
/// </summary>
public class WindowManager : ManagerBase<WindowManager>
{
    private readonly Dictionary<BaseNodeType, Transform> m_Layers = new Dictionary<BaseNodeType, Transform>();

    void Awake()
    {
        // Created in the enum's order, so a later layer's windows sit above an earlier one's.
        foreach (BaseNodeType nodeType in Enum.GetValues(typeof(BaseNodeType)))
        {
            Transform layer = new GameObject(nodeType.ToString()).transform;
            layer.SetParent(transform, false);
            m_Layers[nodeType] = layer;
        }
    }

    /// <summary>
    /// Places the window next to NearNode (after it when NearNodeIsPreNode), else under
    /// ParentNode, else last in its NodeType's layer; then hands it WindowData, opens it and calls
    /// LoadComplatedCallBack. Returns null when no asset has the window's asset name.
    /// </summary>
    public WindowNode OpenWindow(WindowNodeInitParam param)
    {
        GameObject windowObject = ManagerBase<AssetBundleManager>.Instance.LoadAsset<GameObject>(param.WindowAssetName, true, false);
        if (windowObject == null)
        {
            Debug.LogError("No window asset named " + param.WindowAssetName);
            return null;
        }
        WindowNode node = new WindowNode(windowObject.GetComponent<WindowBase>());
        Transform windowTransform = windowObject.transform;
        if (param.NearNode != null)
        {
            Transform nearTransform = param.NearNode.Window.transform;
            windowTransform.SetParent(nearTransform.parent, false);
            windowTransform.SetSiblingIndex(nearTransform.GetSiblingIndex() + (param.NearNodeIsPreNode ? 1 : 0));
        }
        else if (param.ParentNode != null)
        {
            windowTransform.SetParent(param.ParentNode.Window.transform, false);
        }
        else
        {
            windowTransform.SetParent(m_Layers[param.NodeType], false);
        }
        node.Window.Open(node, param.WindowData);
        if (param.LoadComplatedCallBack != null)
        {
            param.LoadComplatedCallBack(node);
        }
        return node;
    }

    /// <summary>
    /// Calls WindowClosed and destroys the window (at the end of the frame, as Destroy does). The
    /// flags are what callers pass (MatchLoadingUI: true from its own timeout, false from Hide);
    /// closing is the same for every value.
    /// </summary>
    public void CloseWindow(WindowNode windowNode, bool closedByWindow, bool keepLoaded)
    {
        windowNode.Window.Close();
        Destroy(windowNode.Window.gameObject);
    }
}
