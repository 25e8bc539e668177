/*
 * A window that shows a tip text and closes itself once a time limit runs out, calling an optional
 * callback first.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingDataUI : WindowBase
{
    [SerializeField] private Text m_ContentText;

    private System.Action MaxTimeCloseWindowCallBack;
    private float MaxLastTime;
    private bool StartCountDown;

    public override void RefreshWindowData(object windowData)
    {
        base.RefreshWindowData(windowData);
        // Any other data type leaves the text and the countdown as they were.
        if (windowData is LoadingDataUIData)
        {
            LoadingDataUIData data = (LoadingDataUIData) windowData;
            m_ContentText.text = data.TipsContent;
            MaxLastTime = data.MaxLastTime;
            MaxTimeCloseWindowCallBack = data.MaxTimeCloseWindowCallBack;
            // Each refresh with new data restarts the countdown from the new limit.
            StartCountDown = true;
        }
    }

    void Update()
    {
        if (StartCountDown)
        {
            // Unscaled time keeps the timeout running when Time.timeScale is 0.
            MaxLastTime -= Time.unscaledDeltaTime;
            if (MaxLastTime <= 0)
            {
                // Cleared first so the callback and close happen only once, with the callback
                // running before the window closes.
                StartCountDown = false;
                if (MaxTimeCloseWindowCallBack != null)
                    MaxTimeCloseWindowCallBack();
                WindowManager.Instance.CloseWindow(WindowNode, true, false);
            }
        }
    }
}
