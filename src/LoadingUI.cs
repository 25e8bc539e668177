/*
 * A window showing a tip text and a slider value, both copied from LoadingUIData; other data
 * changes nothing after the base refresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingUI : WindowBase
{
    [SerializeField] private Text m_TipsText;
    [SerializeField] private Slider m_ProgressSlider;

    public override void RefreshWindowData(object windowData)
    {
        base.RefreshWindowData(windowData);
        if (windowData is LoadingUIData)
        {
            LoadingUIData data = (LoadingUIData) windowData;
            m_TipsText.text = data.TipsInfo;
            m_ProgressSlider.value = data.ProgressValue;
        }
    }
}
