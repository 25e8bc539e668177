/*
 * Holds one tab's key, its title toggle and its content object in serialized private fields,
 * exposed through public properties whose setters are private, so the constructor fills all three.
 */
using System;

[Serializable]
public class TabItemData
{
    /// <summary>
    /// 选项卡唯一标识
    /// </summary>
    [UnityEngine.SerializeField]
    private int m_Key;

    /// <summary>
    /// 选项卡标题
    /// </summary>
    [UnityEngine.SerializeField]
    private UnityEngine.UI.Toggle m_TabTitle;

    /// <summary>
    /// 选项卡内容
    /// </summary>
    [UnityEngine.SerializeField]
    private UnityEngine.GameObject m_TabContent;

    public int Key
    {
        get
        {
            return m_Key;
        }

        private set
        {
            m_Key = value;
        }
    }

    public UnityEngine.UI.Toggle TabTitle
    {
        get
        {
            return m_TabTitle;
        }

        private set
        {
            m_TabTitle = value;
        }
    }

    [UnityEngine.SerializeField]
    public UnityEngine.GameObject TabContent
    {
        get
        {
            return m_TabContent;
        }

        private set
        {
            m_TabContent = value;
        }
    }

    /// <summary>
    /// Outside the class, this constructor is the only way to set the values, since the setters are
    /// private; Unity fills the backing fields directly from serialized data.
    /// </summary>
    public TabItemData(int key, UnityEngine.UI.Toggle title, UnityEngine.GameObject content)
    {
        Key = key;
        TabTitle = title;
        TabContent = content;
    }
}
