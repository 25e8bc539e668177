using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// One item of a cover-flow carousel: it knows its CoverFlow and its select state, raises
/// CenterItemOnClicked for a press and release without a drag, and hands drags to its CoverFlow.
/// </summary>
public class CoverFlowItem : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    private CoverFlow m_CoverFlow;
    private bool m_IsSelected;
    private bool m_IsDragging;

    public event Action<bool> OnValueChanged;

    public event Action CenterItemOnClicked;

    /// <summary>Place along the carousel's curve, counted from the center item.</summary>
    public int CurveOffSetIndex { get; set; }

    public float CenterOffSet { get; set; }

    /// <summary>Index of the data this item shows.</summary>
    public int RealIndex { get; set; }

    public void SetCoverFlow(CoverFlow coverFlow)
    {
        m_CoverFlow = coverFlow;
    }

    public void SetSelectState(bool isSelected)
    {
        if (m_IsSelected != isSelected)
        {
            m_IsSelected = isSelected;
            if (OnValueChanged != null)
            {
                OnValueChanged(isSelected);
            }
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        m_IsDragging = false;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!m_IsDragging && CenterItemOnClicked != null)
        {
            CenterItemOnClicked();
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        m_IsDragging = true;
        if (m_CoverFlow != null)
        {
            m_CoverFlow.OnBeginDrag(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (m_CoverFlow != null)
        {
            m_CoverFlow.OnDrag(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (m_CoverFlow != null)
        {
            m_CoverFlow.OnEndDrag(eventData);
        }
    }
}
