// Stand-in for the Unity engine's player loop and its static services (Time, Debug, Application,
// Screen, Input, Resources, yield instructions, attributes). The host drives the loop one frame at
// a time through PlayerLoop.RunFrame, the stand-in's only entry of its own; the platform, screen
// size, input state and the assets that Resources serves are set by the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        class PendingInvoke { public MonoBehaviour target; public string method; public float at; }

        internal static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<PendingInvoke> s_Invokes = new List<PendingInvoke>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Seconds that one frame lasts (before Time.timeScale).</summary>
        public static float FrameTime = 1f / 60f;

        /// <summary>Runs one frame: Start, Update, due Invokes, coroutines, LateUpdate, end of frame, pending Destroy.</summary>
        public static void RunFrame()
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = FrameTime;
            Time.unscaledTime += FrameTime;
            Time.deltaTime = FrameTime * Time.timeScale;
            Time.time += Time.deltaTime;

            var behaviours = Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray();
            foreach (MonoBehaviour b in behaviours)
            {
                if (Live(b) && !b.m_Started)
                {
                    b.m_Started = true;
                    SendMessage(b, "Start");
                }
            }
            foreach (MonoBehaviour b in behaviours) if (Live(b) && b.m_Started) SendMessage(b, "Update");

            foreach (PendingInvoke inv in s_Invokes.Where(i => i.at <= Time.time).ToArray())
            {
                s_Invokes.Remove(inv);
                if (Live(inv.target)) SendMessage(inv.target, inv.method);
            }

            StepCoroutines(false);
            foreach (MonoBehaviour b in behaviours) if (Live(b) && b.m_Started) SendMessage(b, "LateUpdate");
            StepCoroutines(true);

            foreach (var d in s_Destroys.Where(d => d.Value <= Time.time).ToArray())
            {
                s_Destroys.Remove(d);
                DestroyNow(d.Key);
            }
            Input.EndFrame();
        }

        /// <summary>Destroys every scene object and clears time, input and assets, for a new scene.</summary>
        public static void Reset()
        {
            foreach (GameObject go in Objects.ToArray()) if (go != null && go.transform.parent == null) DestroyNow(go);
            Objects.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            Time.time = Time.unscaledTime = Time.deltaTime = Time.unscaledDeltaTime = 0f;
            Time.timeScale = 1f;
            Time.frameCount = 0;
            Resources.s_Assets.Clear();
            Input.s_Held.Clear();
            Application.isQuitting = false;
        }

        static bool Live(MonoBehaviour b) { return b != null && b.isActiveAndEnabled; }

        internal static void SendMessage(Component target, string message)
        {
            Type type = target.GetType();
            if (!s_Messages.TryGetValue((type, message), out MethodInfo m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                s_Messages[(type, message)] = m;
            }
            if (m == null) return;
            // Unity runs a Start (or other message) that returns IEnumerator as a coroutine; here
            // the returned IEnumerator is dropped, so such a method only runs to its first yield.
            try { m.Invoke(target, null); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(Func<Coroutine, bool> which)
        {
            foreach (Coroutine c in s_Coroutines.Where(which).ToArray()) { c.done = true; s_Coroutines.Remove(c); }
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                // Coroutines of a disabled behaviour or inactive object are only skipped here and
                // resume once it is live again. Unity keeps them running when the behaviour is
                // disabled and stops them when the GameObject is deactivated.
                if (c.done || !Live(c.owner)) continue;
                bool ready;
                if (c.waitFor is WaitForEndOfFrame) ready = endOfFrame;
                else if (endOfFrame) ready = false;
                else if (c.waitFor is WaitForSeconds) ready = Time.time >= c.resumeAt;
                else if (c.waitFor is Coroutine inner) ready = inner.done;
                else if (c.waitFor is CustomYieldInstruction custom) ready = !custom.keepWaiting;
                else if (c.waitFor is AsyncOperation op) ready = op.isDone;
                else ready = Time.frameCount > c.yieldFrame;
                if (ready) Step(c);
            }
        }

        static void Step(Coroutine c)
        {
            while (c.stack.Count > 0)
            {
                IEnumerator top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); more = false; c.stack.Clear(); break; }
                if (c.done) return;
                if (!more) { c.stack.Pop(); continue; }
                object current = top.Current;
                if (current is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.waitFor = current;
                c.yieldFrame = Time.frameCount;
                if (current is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
            c.done = true;
            s_Coroutines.Remove(c);
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float at)
        {
            s_Invokes.Add(new PendingInvoke { target = target, method = method, at = at });
        }

        internal static void ScheduleDestroy(Object obj, float at)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, at));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (Component c in go.components.ToArray().Reverse()) DestroyComponent(c, active);
                go.transform.m_Parent?.children.Remove(go.transform);
                go.m_Destroyed = true;
                Objects.Remove(go);
            }
            else if (obj is Component comp)
            {
                DestroyComponent(comp, comp.gameObject.activeInHierarchy);
                comp.gameObject.RemoveComponent(comp);
            }
            else obj.m_Destroyed = true;
        }

        static void DestroyComponent(Component c, bool active)
        {
            if (c.m_Destroyed) return;
            if (c is Behaviour b && active && b.enabled) b.SendEnable(false);
            if (c.m_Awake) SendMessage(c, "OnDestroy");
            c.m_Destroyed = true;
            if (c is MonoBehaviour mb)
            {
                StopCoroutines(co => ReferenceEquals(co.owner, mb));
                s_Invokes.RemoveAll(i => ReferenceEquals(i.target, mb));
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogErrorFormat(string format, params object[] args) { LogError(string.Format(format, args)); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16,
    }

    public static class Application
    {
        static string Folder(string name)
        {
            // Each of the three paths is a folder under the system temp directory, created on
            // every read. Unity instead gives a per-application data folder and, for
            // streamingAssetsPath, a folder inside the build.
            string path = Path.Combine(Path.GetTempPath(), "unity-standin", name);
            Directory.CreateDirectory(path);
            return path;
        }

        public static string persistentDataPath { get { return Folder("persistent"); } }
        public static string temporaryCachePath { get { return Folder("cache"); } }
        public static string streamingAssetsPath { get { return Folder("streaming"); } }

        /// <summary>Set by the host; a desktop player by default.</summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        /// <summary>True once Quit was called; the host ends its loop on it.</summary>
        public static bool isQuitting { get; set; }
        /// <summary>
        /// Unity's Quit ends the player; here it only sets the flag and returns, so code after the
        /// call keeps running.
        /// </summary>
        public static void Quit() { isQuitting = true; }
    }

    public static class Screen
    {
        /// <summary>Set by the host; 1280x720 by default.</summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    public static class Input
    {
        internal static readonly HashSet<string> s_Held = new HashSet<string>();
        static readonly HashSet<string> s_Up = new HashSet<string>();

        /// <summary>Set by the host: presses or releases a button; GetButtonUp sees a release until the frame ends.</summary>
        public static void SetButton(string buttonName, bool pressed)
        {
            if (pressed) s_Held.Add(buttonName);
            if (!pressed && s_Held.Remove(buttonName)) s_Up.Add(buttonName);
        }

        /// <summary>
        /// A button name that was never set just gives false here. Unity throws an
        /// ArgumentException for a button not defined in its input settings.
        /// </summary>
        public static bool GetButtonUp(string buttonName) { return s_Up.Contains(buttonName); }

        internal static void EndFrame() { s_Up.Clear(); }
    }

    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset(string text) { m_Bytes = System.Text.Encoding.UTF8.GetBytes(text ?? ""); }
        public TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public string text { get { return System.Text.Encoding.UTF8.GetString(m_Bytes); } }
        public byte[] bytes { get { return m_Bytes; } }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();

        /// <summary>Set by the scene set-up: the asset that loading serves under this name, as a built bundle would.</summary>
        public static void Register(string path, Object asset) { s_Assets[path] = asset; }

        public static Object Load(string path) { return s_Assets.TryGetValue(path, out Object o) ? o : null; }
        public static T Load<T>(string path) where T : Object { return Load(path) as T; }
        public static ResourceRequest LoadAsync<T>(string path) where T : Object { return new ResourceRequest(Load<T>(path), Time.frameCount + 1); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        readonly int m_DoneFrame;
        internal AsyncOperation(int doneFrame) { m_DoneFrame = doneFrame; }
        public bool isDone { get { return Time.frameCount >= m_DoneFrame; } }
    }

    /// <summary>A load that completes on the next frame.</summary>
    public class ResourceRequest : AsyncOperation
    {
        readonly Object m_Asset;
        internal ResourceRequest(Object asset, int doneFrame) : base(doneFrame) { m_Asset = asset; }
        public Object asset { get { return isDone ? m_Asset : null; } }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    /// <summary>
    /// These constructors drop their arguments. Unity's HeaderAttribute keeps its text in header,
    /// RangeAttribute keeps min and max, and FormerlySerializedAsAttribute keeps oldName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute { public RequireComponent(Type type) { } }
}

namespace UnityEngine.Serialization
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class FormerlySerializedAsAttribute : Attribute { public FormerlySerializedAsAttribute(string oldName) { } }
}

namespace UnityEngine
{
    // Declared for the generated register; nothing in the project calls a member of them.
    public static class PlayerPrefs { }
    public static class SystemInfo { }
    public class WWW { }
}
