/// <summary>
/// 加载中文字和延迟提示
/// </summary>
public class LoadingDataUIData
{
    private int m_MaxLastTime = 10;

    public LoadingDataUIData()
    {
        // Assigning through the setter applies the same 1–20 clamp as any later value.
        MaxLastTime = 10;
    }
    
    public string TipsContent { get; set; }
    
    public int MaxLastTime
    {
        get { return m_MaxLastTime; }
        set
        {
            // Out-of-range values are clamped, not rejected: 0 becomes 1, 25 becomes 20.
            if (value < 1)
                value = 1;
            else if (value > 20)
                value = 20;
            m_MaxLastTime = value;
        }
    }
    
    public System.Action MaxTimeCloseWindowCallBack { get; set; }
}
