/*
 * Holds a loading tip and a progress fraction clamped to 0–1; it can be built empty, as a copy, or
 * from both values.
 */
using UnityEngine;

public class LoadingUIData
{
    private float m_ProgressValue;

    public LoadingUIData()
    {
    }

    public LoadingUIData(LoadingUIData data)
    {
        // A null source leaves the defaults.
        if (data != null)
        {
            TipsInfo = data.TipsInfo;
            ProgressValue = data.ProgressValue;
        }
    }

    public LoadingUIData(string tips, float value)
    {
        TipsInfo = tips;
        ProgressValue = value;
    }

    public string TipsInfo { get; set; }

    public float ProgressValue
    {
        get { return m_ProgressValue; }
        // Clamped, so 1.5 stores 1.
        set { m_ProgressValue = Mathf.Clamp01(value); }
    }
}
