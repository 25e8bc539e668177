/*
 * Collects the settings for opening a window node: its names, node type, data, load callback,
 * parent and neighbouring nodes.
 */
using UnityEngine;
using System;
public class WindowNodeInitParam
{

    public WindowNodeInitParam(string windowName, bool matchIphoneX = false)
    {
        WindowName = windowName;
        IsMatchIphoneX = matchIphoneX;
        string  windowAssetName = windowName;
        if(IsMatchIphoneX == true)
        {
            var size = new Vector2(Screen.width, Screen.height);
            // Either orientation counts, so a 1125x2436 or 2436x1125 screen turns "Shop" into
            // "Shop_X", while 1080x1920 keeps "Shop"; WindowName always keeps the given name.
            if((size.x >= 1125 && size.y >= 2436) ||
                (size.x >= 2436 && size.y >= 1125))
            {
                // Ordinal suffix check keeps "Shop_X" from becoming "Shop_X_X".
                if(!windowName.EndsWith("_X", StringComparison.Ordinal))
                {
                    windowAssetName +=  "_X";
                }
            }
        }
        WindowAssetName = windowAssetName;
        NodeType = BaseNodeType.Normal;
        WindowData = null;
        LoadComplatedCallBack = null;
        ParentNode = null;
        NearNode = null;
        NearNodeIsPreNode = true;   
    }
    public string WindowName { get; private set; }
    public string WindowAssetName { get; private set; }
    public BaseNodeType NodeType { get; set; }
    public object WindowData { get; set; }
    public Action<WindowNode> LoadComplatedCallBack { get; set; }
    public WindowNode ParentNode { get; set; }
    public WindowNode NearNode { get; set; }
    public bool NearNodeIsPreNode { get; set; }

    /// <summary>
    /// Changing this after construction does not recompute WindowAssetName, which is fixed in the
    /// constructor.
    /// </summary>
    public bool IsMatchIphoneX { get; set; }

}
