/*
 * Tracks pointer press, release, exit and enter on a UI element and relays them through two bool
 * UnityEvents. A release sets IsOk, and the next pointer enter then flips PokerState once between
 * 1 and 2. Once any enter has happened, Update also treats a "Fire1" release as a release and
 * fires the same long-press pair.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;
using XLua;
using System;
using UnityEngine.UI;

[LuaCallCSharp(GenFlag.No)]
public class PDKCheckPokerState : MonoBehaviour, IPointerDownHandler, IPointerUpHandler,IPointerExitHandler,IPointerEnterHandler
{
    public bool isDown=false;//按下
    public bool IsOk=false;//松开
    /// <summary>
    /// Set by OnPointerEnter and cleared by Update on a Fire1 release, so Update only reacts to a
    /// release that follows an enter.
    /// </summary>
    bool isUp=false;
    [System.Serializable]
    /// <summary>
    /// Event type for the |ButtonLongHave|.
    /// </summary>
    public class ButtonLongHaveEvent : UnityEngine.Events.UnityEvent<bool>
    {
    }

    [System.Serializable]
    /// <summary>
    /// Event type for the |ButtonPressed|.
    /// </summary>
    public class ButtonPressedEvent : UnityEngine.Events.UnityEvent<bool>
    {
    }
    [SerializeField]
    [FormerlySerializedAs("onLongPressed")]
    ButtonLongHaveEvent m_OnLongPressed = new ButtonLongHaveEvent();
    [SerializeField]
    [FormerlySerializedAs("onPressed")]
    ButtonPressedEvent m_OnPressed = new ButtonPressedEvent();

    /// <summary>
    /// 长按持续触发事件
    /// </summary>
    public ButtonLongHaveEvent onLongPressed
    {
        get
        {
            return m_OnLongPressed;
        }
        set
        {
            m_OnLongPressed = value;
        }
    }

    /// <summary>
    /// 按住触发事件
    /// </summary>
    public ButtonPressedEvent onPressed
    {
        get
        {
            return m_OnPressed;
        }
        set
        {
            m_OnPressed = value;
        }
    }


    public float delay = 0.2f;//间隔时间

    /// <summary>
    /// Changed only in OnPointerEnter; a value other than 1 or 2 is never flipped.
    /// </summary>
    public int PokerState = 1;//1比大  2比小

    public void OnPointerDown(PointerEventData eventData)
    {
        isDown = true;
        IsOk = false;
        m_OnPressed.Invoke(true);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isDown = false;
        IsOk = true;
        m_OnPressed.Invoke(false);
        // True then false in one call, so listeners get a single pulse rather than a held state.
        m_OnLongPressed.Invoke(true);
        m_OnLongPressed.Invoke(false);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        isDown = false;
        m_OnPressed.Invoke(false);
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        isDown = true;
        isUp = true;
        // IsOk is cleared by a press or by this flip, so each release allows at most one flip. For
        // example, state 1, release, enter gives 2, and a second enter leaves it at 2.
        if (IsOk)
        {
            if (PokerState == 1)
            {
                PokerState = 2;
            }
            else if (PokerState == 2)
            {
                PokerState = 1;
            }
            IsOk = false;
        }
        m_OnPressed.Invoke(true);
    }
    private void Update()
    {
        if (isUp)
        {
            // True only in the frame the button is released.
            if (Input.GetButtonUp("Fire1"))
            {
                isUp = false;
                isDown = false;
                IsOk = true;
                m_OnLongPressed.Invoke(true);
                m_OnLongPressed.Invoke(false);
            }
        }
    }

}
