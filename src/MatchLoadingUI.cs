/*
 * Shows one stepped-spinner loading window above normal UI and closes it automatically after a
 * timeout. Show opens it only when no node is recorded. It passes the timeout and callback through
 * a MatchLoadingUIData, which RefreshWindowData reads to start the countdown. Update turns the
 * spinner and counts down in unscaled time. On expiry it runs the callback and closes the window,
 * while Hide closes it early.
 */
using UnityEngine;
using UnityEngine.UI;

public class MatchLoadingUI : WindowBase
{
    [SerializeField] private Transform m_AnimationTransform;

    public static readonly string UIAssetName = "MatchLoadingUI";

    /// <summary>
    /// Shared by all calls; non-null means a window is open, so Show does nothing until Hide or the
    /// timeout clears it.
    /// </summary>
    private static WindowNode openedWindowNode;
    private System.Action MaxTimeCloseWindowCallBack;

    private float rotateAngle = -30;
    private float MaxLastTime = 10;

    [SerializeField] private float updateInterval = 0.3f;
    private float tempTime;

    public bool StartCountDown;
    [SerializeField] private Text m_ContentText;

    public static void Show(int timeOut = 5, System.Action timeOutCallBack = null)
    {
        if (openedWindowNode == null)
        {
            WindowNodeInitParam param = new WindowNodeInitParam(UIAssetName, false);
            param.NodeType = BaseNodeType.AboveNormal;
            MatchLoadingUIData data = new MatchLoadingUIData();
            // The data class clamps this to 1–20, so Show(30) counts 20 seconds and Show(0) counts
            // one.
            data.MaxLastTime = timeOut;
            data.MaxTimeCloseWindowCallBack = timeOutCallBack;
            param.WindowData = data;
            openedWindowNode = WindowManager.Instance.OpenWindow(param);
        }
    }

    public static void Hide()
    {
        if (openedWindowNode != null)
        {
            WindowManager.Instance.CloseWindow(openedWindowNode, false, false);
            openedWindowNode = null;
        }
    }

    protected override void WindowOpened()
    {
        m_AnimationTransform.localRotation = Quaternion.identity;
        base.WindowOpened();
    }

    protected override void WindowClosed()
    {
        base.WindowClosed();
        StartCountDown = false;
    }

    public override void RefreshWindowData(object windowData)
    {
        base.RefreshWindowData(windowData);
        if (windowData is MatchLoadingUIData)
        {
            MatchLoadingUIData data = (MatchLoadingUIData) windowData;
            // The incoming tip is overwritten with a fixed loading message before display.
            data.TipsContent = "努力加载中...";
            m_ContentText.text = data.TipsContent;
            MaxLastTime = data.MaxLastTime;
            MaxTimeCloseWindowCallBack = data.MaxTimeCloseWindowCallBack;
            StartCountDown = true;
        }
    }

    public static void ChangeTextContent(string textContent)
    {
        if (textContent != null)
        {
            MatchLoadingUIData data = new MatchLoadingUIData();
            data.TipsContent = textContent;
        }
    }

    void Update()
    {
        if (m_AnimationTransform != null)
        {
            // Unscaled time keeps the spinner and countdown running while the time scale is zero.
            tempTime += Time.unscaledDeltaTime;
            if (tempTime > updateInterval)
            {
                // Keeps the leftover, e.g. 0.35 becomes 0.05; twelve -30 degree steps make a full
                // turn, 3.6 seconds at 0.3.
                tempTime = tempTime % updateInterval;
                m_AnimationTransform.Rotate(new Vector3(0, 0, rotateAngle));
            }
        }

        if (StartCountDown)
        {
            MaxLastTime -= Time.unscaledDeltaTime;
            if (MaxLastTime <= 0)
            {
                if (MaxTimeCloseWindowCallBack != null)
                    MaxTimeCloseWindowCallBack();
                WindowManager.Instance.CloseWindow(WindowNode, true, false);
                openedWindowNode = null;
            }
        }
    }
}
