// Stand-in for the JPush push SDK's Unity binding (JPush.JPushBinding) and the device's push
// service behind it: a registration id made once per install, the device's tags and alias, push
// stop/resume and push time, the notification bar, local notifications delivered at their fire time,
// notification builders, badges, the crash handler and page-view logging. As with the real plugin,
// answers reach the game as messages (one JSON string) sent to the script(s) of the GameObject named
// in Init, on the engine's frames; time is the device's, the engine's unscaled time.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using UnityEngine;

namespace JPush
{
    public static class JPushBinding
    {
        class LocalNotification
        {
            public int id, builderId, badge;
            public string title, content, extras;
            public float fireAt;
        }

        class Builder { public string layoutName, iconName, largeIconName; }

        static string s_GameObject;
        static string s_RegistrationId = "";
        static bool s_Debug, s_Stopped;
        static JPushService s_Service;
        static readonly List<KeyValuePair<string, string>> s_Messages = new List<KeyValuePair<string, string>>();

        static readonly List<string> s_Tags = new List<string>();
        static string s_Alias = "";

        static int[] s_PushDays = { 0, 1, 2, 3, 4, 5, 6 };
        static int s_PushStartHour = 0, s_PushEndHour = 23;
        static int s_LatestNotificationNumber = 5;
        static readonly List<LocalNotification> s_Pending = new List<LocalNotification>();
        static readonly List<LocalNotification> s_Bar = new List<LocalNotification>();
        static readonly Dictionary<int, Builder> s_Builders = new Dictionary<int, Builder>();
        static int s_Badge, s_IconBadge;
        static readonly Dictionary<string, float> s_PageStarts = new Dictionary<string, float>();

        /// <summary>Starts the push service; its answers go to the scripts of the GameObject so named.</summary>
        public static void Init(string gameObject)
        {
            s_GameObject = gameObject;
            string idFile = Path.Combine(Application.persistentDataPath, "jpush_registration_id");
            if (!File.Exists(idFile)) File.WriteAllText(idFile, Guid.NewGuid().ToString("N"));
            s_RegistrationId = File.ReadAllText(idFile);
            if (s_Service == null)
            {
                var go = new GameObject("JPushService");
                UnityEngine.Object.DontDestroyOnLoad(go);
                s_Service = go.AddComponent<JPushService>();
            }
            Log("registered " + s_RegistrationId);
        }

        public static void SetDebug(bool enable) { s_Debug = enable; }

        public static string GetRegistrationId() { return s_RegistrationId; }

        public static void SetTags(int sequence, List<string> tags)
        {
            s_Tags.Clear();
            AddTags(sequence, tags);
        }

        public static void AddTags(int sequence, List<string> tags)
        {
            foreach (string tag in tags) if (!s_Tags.Contains(tag)) s_Tags.Add(tag);
            TagResult(sequence, tags);
        }

        public static void DeleteTags(int sequence, List<string> tags)
        {
            s_Tags.RemoveAll(tags.Contains);
            TagResult(sequence, tags);
        }

        public static void CleanTags(int sequence)
        {
            s_Tags.Clear();
            TagResult(sequence, s_Tags);
        }

        public static void GetAllTags(int sequence) { TagResult(sequence, s_Tags); }

        public static void CheckTagBindState(int sequence, string tag)
        {
            Send("OnJPushTagOperateResult", new { sequence, code = 0, tag, isBind = s_Tags.Contains(tag) });
        }

        static void TagResult(int sequence, List<string> tags)
        {
            Send("OnJPushTagOperateResult", new { sequence, code = 0, tags = tags.ToArray() });
        }

        public static void SetAlias(int sequence, string alias)
        {
            s_Alias = alias;
            GetAlias(sequence);
        }

        public static void DeleteAlias(int sequence) { SetAlias(sequence, ""); }

        public static void GetAlias(int sequence)
        {
            Send("OnJPushAliasOperateResult", new { sequence, code = 0, alias = s_Alias });
        }

        public static void StopPush() { s_Stopped = true; }
        public static void ResumePush() { s_Stopped = false; }
        public static bool IsPushStopped() { return s_Stopped; }

        /// <summary>Notifications show only on these week days (0 = Sunday), from startHour to endHour of the device's clock.</summary>
        public static void SetPushTime(int[] weekDays, int startHour, int endHour)
        {
            s_PushDays = weekDays;
            s_PushStartHour = startHour;
            s_PushEndHour = endHour;
        }

        /// <summary>The quiet window in which notifications make no sound; this device plays none.</summary>
        public static void SetSilenceTime(int startHour, int startMinute, int endHour, int endMinute) { }

        /// <summary>How many notifications the notification bar keeps, the latest ones.</summary>
        public static void SetLatestNotificationNumber(int number) { s_LatestNotificationNumber = number; }

        /// <summary>Schedules a local notification delaySeconds ahead; a new one replaces one with the same id.</summary>
        public static void AddLocalNotification(int builderId, string content, string title, int notificationId, int delaySeconds, int badge, string extras)
        {
            RemoveLocalNotification(notificationId);
            s_Pending.Add(new LocalNotification { id = notificationId, builderId = builderId, title = title, content = content, badge = badge, extras = extras, fireAt = Time.unscaledTime + delaySeconds });
        }

        public static void RemoveLocalNotification(int notificationId) { s_Pending.RemoveAll(n => n.id == notificationId); }
        public static void ClearLocalNotifications() { s_Pending.Clear(); }

        /// <summary>Clears the notification bar.</summary>
        public static void ClearAllNotifications() { s_Bar.Clear(); }
        public static void ClearNotificationById(int notificationId) { s_Bar.RemoveAll(n => n.id == notificationId); }

        /// <summary>This device asks nothing: notifications are allowed.</summary>
        public static void RequestPermission() { }

        /// <summary>The default builder (id 0): the system's plain notification.</summary>
        public static void SetBasicPushNotificationBuilder() { s_Builders[0] = new Builder(); }

        public static void SetCustomPushNotificationBuilder(int builderId, string layoutName, string iconName, string largeIconName)
        {
            s_Builders[builderId] = new Builder { layoutName = layoutName, iconName = iconName, largeIconName = largeIconName };
        }

        public static void InitCrashHandler()
        {
            AppDomain.CurrentDomain.UnhandledException -= ReportCrash;
            AppDomain.CurrentDomain.UnhandledException += ReportCrash;
        }

        public static void StopCrashHandler() { AppDomain.CurrentDomain.UnhandledException -= ReportCrash; }

        static void ReportCrash(object sender, UnhandledExceptionEventArgs e) { Debug.LogError("JPush crash report: " + e.ExceptionObject); }

        /// <summary>The badge the push server keeps for this device.</summary>
        public static void SetBadge(int value) { s_Badge = value; }
        public static void ResetBadge() { s_Badge = 0; }
        public static void SetApplicationIconBadgeNumber(int value) { s_IconBadge = value; }
        public static int GetApplicationIconBadgeNumber() { return s_IconBadge; }

        public static void StartLogPageView(string pageName) { s_PageStarts[pageName] = Time.unscaledTime; }

        public static void StopLogPageView(string pageName)
        {
            if (s_PageStarts.Remove(pageName, out float start)) BeginLogPageView(pageName, (int)(Time.unscaledTime - start));
        }

        public static void BeginLogPageView(string pageName, int duration) { Debug.Log("JPush page view: " + pageName + " " + duration + " s"); }

        static void Send(string method, object message)
        {
            s_Messages.Add(new KeyValuePair<string, string>(method, JsonSerializer.Serialize(message, JsonHelper.Options)));
        }

        static void Log(string message)
        {
            if (s_Debug) Debug.Log("[JPush] " + message);
        }

        /// <summary>One frame of the device: due local notifications are shown, then the messages go to the game.</summary>
        internal static void Tick()
        {
            foreach (LocalNotification n in s_Pending.Where(n => n.fireAt <= Time.unscaledTime).ToArray())
            {
                s_Pending.Remove(n);
                DateTime now = DateTime.Now;
                if (s_Stopped || !s_PushDays.Contains((int)now.DayOfWeek) || now.Hour < s_PushStartHour || now.Hour > s_PushEndHour) continue;
                s_Bar.Add(n);
                if (s_Bar.Count > s_LatestNotificationNumber) s_Bar.RemoveAt(0);
                if (n.badge > 0) s_IconBadge = n.badge;
                Send("OnReceiveNotification", new { notificationId = n.id, n.title, n.content, n.extras });
            }
            KeyValuePair<string, string>[] messages = s_Messages.ToArray();
            s_Messages.Clear();
            GameObject receiver = GameObject.Find(s_GameObject);
            foreach (var m in messages)
            {
                Log(m.Key + " " + m.Value);
                if (receiver != null) receiver.SendMessage(m.Key, m.Value);
            }
        }
    }

    /// <summary>The push service's hold on the engine's frames.</summary>
    class JPushService : MonoBehaviour
    {
        void Update() { JPushBinding.Tick(); }
    }
}
