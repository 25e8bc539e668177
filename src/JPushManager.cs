/*
 * Wraps the push SDK binding in static methods, most of which pass their arguments straight
 * through. A few adapt them first: SetPushTime parses a day list, AddLocalNotification reorders
 * its arguments, AddLocalNotificationByDate turns a date into a delay, and the identifier-key
 * methods use notifications stored in a static dictionary. Init creates the object the SDK answers
 * are sent to, so answers can only arrive after it runs. The dictionary is filled only by
 * SetLocalNotification and read by SendLocalNotification and
 * DeleteLocalNotificationWithIdentifierKey, so those two need an earlier SetLocalNotification for
 * the same key.
 */
using System;
using System.Collections.Generic;
using JPush;
using UnityEngine;

/// <summary>
/// The game's door to the JPush SDK. Calls go straight to the SDK; the SDK's answers, each a JSON
/// string, are passed on through EventDispatcher under the SDK's message names:
/// "OnJPushTagOperateResult" (sequence, code, tags or tag and isBind), "OnJPushAliasOperateResult"
/// (sequence, code, alias) and "OnReceiveNotification" (notificationId, title, content, extras).
/// </summary>
public class JPushManager
{
    /// <summary>True once Init has started the push service.</summary>
    public static bool IsOpen { get; set; }

    /// <summary>
    /// Local notifications keyed by identifier; an entry stays until it is deleted by key or
    /// cleared, and setting a key again replaces its entry.
    /// </summary>
    private static readonly Dictionary<string, LocalNotification> s_LocalNotifications = new Dictionary<string, LocalNotification>();

    /// <summary>Starts the SDK; its answers come to a new scene object of this name.</summary>
    public static void Init(string value)
    {
        // Each call makes another object with this name; DontDestroyOnLoad keeps the receiver, and
        // with it the SDK answers, alive across scene loads.
        GameObject receiver = new GameObject(value);
        UnityEngine.Object.DontDestroyOnLoad(receiver);
        receiver.AddComponent<Receiver>();
        JPushBinding.Init(value);
        // Set only after the SDK call returns, so an exception there leaves IsOpen unchanged.
        IsOpen = true;
    }

    public static void SetDebug(bool enable)
    {
        JPushBinding.SetDebug(enable);
    }

    public static string GetRegistrationId()
    {
        return JPushBinding.GetRegistrationId();
    }

    public static void SetTags(int id, List<string> laber)
    {
        JPushBinding.SetTags(id, laber);
    }

    public static void AddTags(int id, List<string> laber)
    {
        JPushBinding.AddTags(id, laber);
    }

    public static void DeleteTags(int id, List<string> laber)
    {
        JPushBinding.DeleteTags(id, laber);
    }

    public static void CleanTags(int id)
    {
        JPushBinding.CleanTags(id);
    }

    public static void GetAllTags(int id)
    {
        // Nothing is returned here; the tags come back later in an OnJPushTagOperateResult
        // message.
        JPushBinding.GetAllTags(id);
    }

    public static void CheckTagBindState(int id, string tag)
    {
        JPushBinding.CheckTagBindState(id, tag);
    }

    /// <summary>
    /// Alias results arrive later as OnJPushAliasOperateResult messages, not as return values.
    /// </summary>
    public static void SetAlias(int id, string alias)
    {
        JPushBinding.SetAlias(id, alias);
    }

    public static void DeleteAlias(int id)
    {
        JPushBinding.DeleteAlias(id);
    }

    public static void GetAlias(int id)
    {
        JPushBinding.GetAlias(id);
    }

    public static void StopPush()
    {
        JPushBinding.StopPush();
    }

    public static void ResumePush()
    {
        JPushBinding.ResumePush();
    }

    public static bool IsPushStopped()
    {
        return JPushBinding.IsPushStopped();
    }

    /// <summary>days: the week days, comma separated, 0 for Sunday ("1,2,3,4,5").</summary>
    public static void SetPushTime(string days, int startTime, int endTime)
    {
        // Each comma-separated part must parse as an int: "1,2,3" gives {1, 2, 3}; spaces around a
        // number are accepted, but an empty part such as a trailing comma throws FormatException.
        JPushBinding.SetPushTime(Array.ConvertAll(days.Split(','), int.Parse), startTime, endTime);
    }

    public static void SetSilenceTime(int startHour, int startMinute, int endHour, int endMinute)
    {
        JPushBinding.SetSilenceTime(startHour, startMinute, endHour, endMinute);
    }

    public static void SetLatestNotificationNumber(int number)
    {
        JPushBinding.SetLatestNotificationNumber(number);
    }

    /// <summary>A local notification notifyFutureTime seconds from now.</summary>
    public static void AddLocalNotification(int notifyId, string title, string content, int notifyFutureTime, int badge, string extrasKey)
    {
        // builderId is always 0 here, and the binding takes content before title, the reverse of
        // this method's parameter order.
        JPushBinding.AddLocalNotification(0, content, title, notifyId, notifyFutureTime, badge, extrasKey);
    }

    /// <summary>A local notification at a time of the device's clock.</summary>
    public static void AddLocalNotificationByDate(int notifyId, string title, string content, int year, int month, int day, int hour, int min, int sec, int badge, string extrasKey)
    {
        // Ceiling rounds a partial second up: a target 10.2 s ahead gives 11. A time already past
        // gives zero or a negative delay, passed on unchanged, and an invalid date throws in the
        // DateTime constructor.
        int seconds = (int)Math.Ceiling((new DateTime(year, month, day, hour, min, sec) - DateTime.Now).TotalSeconds);
        AddLocalNotification(notifyId, title, content, seconds, badge, extrasKey);
    }

    public static void RemoveLocalNotification(int notificationId)
    {
        JPushBinding.RemoveLocalNotification(notificationId);
    }

    public static void ClearLocalNotifications()
    {
        JPushBinding.ClearLocalNotifications();
    }

    /// <summary>Clears the notification bar.</summary>
    public static void ClearAllNotifications()
    {
        JPushBinding.ClearAllNotifications();
    }

    public static void ClearNotificationById(int id)
    {
        JPushBinding.ClearNotificationById(id);
    }

    public static void RequestPermission()
    {
        JPushBinding.RequestPermission();
    }

    public static void SetBasicPushNotificationBuilder()
    {
        JPushBinding.SetBasicPushNotificationBuilder();
    }

    public static void SetCustomPushNotificationBuilder(int builderId, string layoutName, string iconName, string largeIconName)
    {
        JPushBinding.SetCustomPushNotificationBuilder(builderId, layoutName, iconName, largeIconName);
    }

    public static void InitCrashHandler()
    {
        JPushBinding.InitCrashHandler();
    }

    public static void StopCrashHandler()
    {
        JPushBinding.StopCrashHandler();
    }

    public static void SetBadge(int value)
    {
        JPushBinding.SetBadge(value);
    }

    public static void ResetBadge()
    {
        JPushBinding.ResetBadge();
    }

    public static void SetApplicationIconBadgeNumber(int value)
    {
        JPushBinding.SetApplicationIconBadgeNumber(value);
    }

    public static int GetApplicationIconBadgeNumber()
    {
        return JPushBinding.GetApplicationIconBadgeNumber();
    }

    public static void StartLogPageView(string pageName)
    {
        JPushBinding.StartLogPageView(pageName);
    }

    public static void StopLogPageView(string pageName)
    {
        JPushBinding.StopLogPageView(pageName);
    }

    public static void BeginLogPageView(string pageName, int duration)
    {
        JPushBinding.BeginLogPageView(pageName, duration);
    }

    /// <summary>Shows now the local notification set under identifierKey.</summary>
    public static void SendLocalNotification(string identifierKey)
    {
        // The indexer throws KeyNotFoundException when the key was never set or has been deleted.
        LocalNotification n = s_LocalNotifications[identifierKey];
        // Content is empty, delay and badge are 0, and the key itself is passed as the extras key.
        JPushBinding.AddLocalNotification(n.builderId, "", n.title, n.id, 0, 0, identifierKey);
    }

    /// <summary>Sets up, under identifierKey, a local notification for SendLocalNotification.</summary>
    public static void SetLocalNotification(int builderId, string identifierKey, int notificationID, string notificationTitle)
    {
        // Only stores the values; nothing reaches the SDK until SendLocalNotification.
        s_LocalNotifications[identifierKey] = new LocalNotification { builderId = builderId, id = notificationID, title = notificationTitle };
    }

    public static void DeleteLocalNotificationWithIdentifierKey(string identifierKey)
    {
        // The lookup runs before removal, so an unknown key throws before either the SDK or the
        // dictionary is touched.
        JPushBinding.RemoveLocalNotification(s_LocalNotifications[identifierKey].id);
        s_LocalNotifications.Remove(identifierKey);
    }

    public static void ClearAllLocalNotifications()
    {
        // Empties the stored keys as well as asking the SDK to clear its local notifications.
        s_LocalNotifications.Clear();
        JPushBinding.ClearLocalNotifications();
    }

    private class LocalNotification
    {
        /// <summary>
        /// The values SendLocalNotification passes to the SDK; id is also what removal by key
        /// sends.
        /// </summary>
        public int builderId, id;
        public string title;
    }

    /// <summary>The scene object the SDK sends its answers to.</summary>
    private class Receiver : MonoBehaviour
    {
        /// <summary>
        /// These method names must equal the message names the SDK sends; each forwards the raw
        /// JSON string unparsed.
        /// </summary>
        private void OnJPushTagOperateResult(string result)
        {
            EventDispatcher.Instance.TriggerEvent("OnJPushTagOperateResult", result);
        }

        private void OnJPushAliasOperateResult(string result)
        {
            EventDispatcher.Instance.TriggerEvent("OnJPushAliasOperateResult", result);
        }

        private void OnReceiveNotification(string result)
        {
            EventDispatcher.Instance.TriggerEvent("OnReceiveNotification", result);
        }
    }
}
