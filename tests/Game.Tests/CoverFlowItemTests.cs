/*
 * Builds a CoverFlowItem under a CoverFlow and drives it through direct calls. It checks that
 * selection changes are reported only when the state actually changes, and that a press counts as
 * a click unless a drag comes between down and up.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class CoverFlowItemTests
{
    [Fact]
    public void SelectChangesAndClicksWithoutDragAreRaised()
    {
        PlayerLoop.Reset();
        var flow = new GameObject("flow").AddComponent<CoverFlow>();
        var item = new GameObject("item").AddComponent<CoverFlowItem>();
        item.transform.SetParent(flow.transform, false);
        item.SetCoverFlow(flow);
        var changes = new List<bool>();
        int clicks = 0;
        item.OnValueChanged += changes.Add;
        item.CenterItemOnClicked += () => clicks++;

        item.SetSelectState(true);
        // Setting the same state a second time raises nothing, so three calls give only two
        // changes.
        item.SetSelectState(true);
        item.SetSelectState(false);
        Assert.Equal(new List<bool> { true, false }, changes);

        var e = new PointerEventData { delta = new Vector2(40, 0) };
        item.OnPointerDown(e);
        item.OnPointerUp(e);
        Assert.Equal(1, clicks);

        // A drag between down and up suppresses the click and moves the item by the drag delta of
        // 40.
        item.OnPointerDown(e);
        item.OnBeginDrag(e);
        item.OnDrag(e);
        item.OnEndDrag(e);
        item.OnPointerUp(e);
        Assert.Equal(1, clicks);
        Assert.Equal(40f, item.transform.localPosition.x);
    }
}
