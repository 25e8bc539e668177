using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class JPushTests
{
    [Fact]
    public void TagsAndLocalNotificationsComeBackThroughEventDispatcher()
    {
        PlayerLoop.Reset();
        var got = new List<string>();
        Action<object> listener = o => got.Add((string)o);
        EventDispatcher.Instance.AddEventListener("OnJPushTagOperateResult", listener);
        EventDispatcher.Instance.AddEventListener("OnReceiveNotification", listener);
        JPushManager.Init("JPushReceiver");
        JPushManager.SetTags(1, new List<string> { "a", "b", "c" });
        JPushManager.DeleteTags(2, new List<string> { "b" });
        JPushManager.GetAllTags(3);
        JPushManager.AddLocalNotification(7, "t", "c", 2, 3, "x");
        JPushManager.AddLocalNotification(8, "t", "c", 2, 0, "x");
        JPushManager.RemoveLocalNotification(8);
        for (int i = 0; i < 100; i++) PlayerLoop.RunFrame();
        Assert.Equal(3, got.Count);
        for (int i = 0; i < 100; i++) PlayerLoop.RunFrame();
        EventDispatcher.Instance.RemoveEventListener("OnJPushTagOperateResult", listener);
        EventDispatcher.Instance.RemoveEventListener("OnReceiveNotification", listener);
        Assert.Equal("{\"sequence\":3,\"code\":0,\"tags\":[\"a\",\"c\"]}", got[2]);
        Assert.Equal(4, got.Count);
        Assert.Equal("{\"notificationId\":7,\"title\":\"t\",\"content\":\"c\",\"extras\":\"x\"}", got[3]);
        Assert.Equal(3, JPushManager.GetApplicationIconBadgeNumber());
        Assert.NotEmpty(JPushManager.GetRegistrationId());
    }
}
