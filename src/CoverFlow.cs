using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A cover-flow carousel: its items follow a horizontal drag.
/// </summary>
public class CoverFlow : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
    }

    public void OnDrag(PointerEventData eventData)
    {
        foreach (Transform item in transform)
        {
            item.localPosition += new Vector3(eventData.delta.x, 0, 0);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
    }
}
