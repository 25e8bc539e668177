// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Transform, RectTransform, Behaviour, MonoBehaviour): scene objects, components and the engine
// messages they receive. There is no renderer; the player loop is in PlayerLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal static int s_NextId;
        internal int m_Id = ++s_NextId;
        internal bool m_Destroyed;

        public string name { get; set; }

        public int GetInstanceID() { return m_Id; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.m_Destroyed, yNull = ReferenceEquals(y, null) || y.m_Destroyed;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && this == null; }
        public override int GetHashCode() { return m_Id; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t)
        {
            if (obj != null) PlayerLoop.ScheduleDestroy(obj, Time.time + t);
        }
        public static void DestroyImmediate(Object obj)
        {
            if (obj != null) PlayerLoop.DestroyNow(obj);
        }
        /// <summary>
        /// Does nothing here, since there are no scenes; in Unity it moves the object into a scene
        /// that survives scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            T copy = Instantiate(original);
            GameObject go = copy as GameObject ?? (copy as Component)?.gameObject;
            go.transform.SetParent(parent, false);
            return copy;
        }

        /// <summary>Copies a GameObject hierarchy; fields that point inside the copied hierarchy are pointed at the copies.</summary>
        public static Object Instantiate(Object original)
        {
            // Only a GameObject or a Component can be copied here; any other Object fails the
            // cast, whereas Unity can also clone assets such as materials.
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = source.CloneTree(map, null);
            foreach (var pair in map)
            {
                if (pair.Value is Component c && !(c is Transform))
                {
                    // Every instance field is copied by MemberwiseClone and then remapped, whether
                    // private or public; Unity copies only serialized fields.
                    for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                        foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                            if (f.GetValue(c) is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
                }
            }
            copy.name = source.name + "(Clone)";
            copy.Activate();
            return original is GameObject ? copy : map[original];
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            // Searches all objects, including inactive GameObjects and disabled components;
            // Unity's FindObjectOfType skips inactive objects.
            return PlayerLoop.Objects.SelectMany(go => go.components).OfType<T>().FirstOrDefault(o => o != null);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool m_ActiveSelf = true;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, Type.EmptyTypes) { }
        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            AddComponentInternal(components.Contains(typeof(RectTransform)) ? typeof(RectTransform) : typeof(Transform));
            PlayerLoop.Objects.Add(this);
            foreach (Type t in components)
                if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy { get { return m_ActiveSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (!was && activeInHierarchy) Activate();
            else if (was && !activeInHierarchy) Deactivate();
        }

        internal void Activate()
        {
            if (!activeInHierarchy) return;
            foreach (Component c in components.ToArray()) c.Awaken();
            foreach (Behaviour b in components.OfType<Behaviour>().ToArray()) if (b.enabled) b.SendEnable(true);
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Activate();
        }

        void Deactivate()
        {
            foreach (Behaviour b in components.OfType<Behaviour>().ToArray()) if (b.enabled) b.SendEnable(false);
            foreach (Transform child in transform.children.ToArray()) if (child.gameObject.m_ActiveSelf) child.gameObject.Deactivate();
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = AddComponentInternal(type);
            if (activeInHierarchy)
            {
                c.Awaken();
                if (c is Behaviour b && b.enabled) b.SendEnable(true);
            }
            return c;
        }

        Component AddComponentInternal(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = this;
            // The name is copied once, so renaming the GameObject later leaves its components with
            // the old name; in Unity a component's name is always its GameObject's name.
            c.name = name;
            components.Add(c);
            return c;
        }

        internal void RemoveComponent(Component c) { components.Remove(c); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && c != null); }
        public T[] GetComponents<T>() { return components.Where(c => c is T && c != null).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>(false).FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            if (includeInactive || activeInHierarchy) list.AddRange(GetComponents<T>());
            foreach (Transform child in transform.children) list.AddRange(child.gameObject.GetComponentsInChildren<T>(includeInactive));
            return list.ToArray();
        }


        /// <summary>Calls methodName(value) on every script of this object, as UnitySendMessage does for a native plugin.</summary>
        public void SendMessage(string methodName, object value)
        {
            // A script without a matching method is skipped silently, and a method must take
            // exactly value's runtime type; Unity by default logs an error when no receiver
            // exists.
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToArray())
            {
                MethodInfo m = null;
                for (Type t = b.GetType(); t != null && m == null; t = t.BaseType)
                    m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, new[] { value.GetType() }, null);
                try { m?.Invoke(b, new[] { value }); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            }
        }

        /// <summary>
        /// Matches the whole name only; Unity's GameObject.Find also accepts a path with slashes.
        /// </summary>
        public static GameObject Find(string name) { return PlayerLoop.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy); }

        internal GameObject CloneTree(Dictionary<Object, Object> map, Transform parent)
        {
            var copy = new GameObject(name, components[0].GetType()) { m_ActiveSelf = false };
            copy.m_ActiveSelf = m_ActiveSelf;
            copy.tag = tag;
            copy.layer = layer;
            map[this] = copy;
            Transform t = transform, ct = copy.transform;
            map[t] = ct;
            ct.CopyFrom(t);
            ct.m_Parent = parent;
            parent?.children.Add(ct);
            foreach (Component c in components.Skip(1))
            {
                var cc = (Component)c.CloneForCopy();
                cc.m_GameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in t.children.ToArray()) child.gameObject.CloneTree(map, ct);
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;
        internal bool m_Awake;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject.transform; } }
        public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        internal object CloneForCopy() { var c = (Component)MemberwiseClone(); c.m_Id = ++s_NextId; c.m_Awake = false; c.ResetForCopy(); return c; }
        internal virtual void ResetForCopy() { }

        internal void Awaken()
        {
            if (m_Awake) return;
            m_Awake = true;
            PlayerLoop.SendMessage(this, "Awake");
        }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        internal bool m_Started;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (m_GameObject != null && m_GameObject.activeInHierarchy)
                {
                    Awaken();
                    SendEnable(value);
                }
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }

        internal override void ResetForCopy() { m_Started = false; }

        internal virtual void SendEnable(bool on)
        {
            PlayerLoop.SendMessage(this, on ? "OnEnable" : "OnDisable");
        }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitFor;
        internal float resumeAt;
        internal int yieldFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return PlayerLoop.StartCoroutine(this, routine); }
        public void StopCoroutine(Coroutine routine) { PlayerLoop.StopCoroutines(c => c == routine); }
        public void StopCoroutine(IEnumerator routine) { PlayerLoop.StopCoroutines(c => c.owner == this && c.stack.Contains(routine)); }
        public void StopAllCoroutines() { PlayerLoop.StopCoroutines(c => c.owner == this); }

        public void Invoke(string methodName, float time) { PlayerLoop.AddInvoke(this, methodName, Time.time + time); }

        internal override void SendEnable(bool on)
        {
            base.SendEnable(on);
            // Coroutines stop whenever the behaviour is disabled here; in Unity they stop only
            // when the GameObject is deactivated or the behaviour destroyed, not when enabled is
            // set to false.
            if (!on) StopAllCoroutines();
        }

    }

    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        internal virtual void CopyFrom(Transform t)
        {
            localPosition = t.localPosition;
            localRotation = t.localRotation;
            localScale = t.localScale;
        }

        public Transform parent
        {
            get { return m_Parent; }
            set { SetParent(value); }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        public Vector3 lossyScale { get { return m_Parent == null ? localScale : Vector3.Scale(m_Parent.lossyScale, localScale); } }
        public Quaternion rotation
        {
            get { return m_Parent == null ? localRotation : m_Parent.rotation * localRotation; }
            set { localRotation = m_Parent == null ? value : Inverse(m_Parent.rotation) * value; }
        }
        public Vector3 position
        {
            get { return m_Parent == null ? localPosition : m_Parent.position + m_Parent.rotation * Vector3.Scale(m_Parent.lossyScale, localPosition); }
            set
            {
                if (m_Parent == null) { localPosition = value; return; }
                Vector3 d = Inverse(m_Parent.rotation) * (value - m_Parent.position), s = m_Parent.lossyScale;
                localPosition = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
            }
        }

        static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }

        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            bool was = gameObject.activeInHierarchy;
            m_Parent?.children.Remove(this);
            m_Parent = p;
            p?.children.Add(this);
            // Only the world position is kept; Unity also keeps world rotation and scale when
            // worldPositionStays is true.
            if (worldPositionStays) position = world;
            if (!was && gameObject.activeInHierarchy) gameObject.Activate();
        }

        /// <summary>
        /// Looks only at direct children and takes no slash paths, unlike Unity's Transform.Find.
        /// </summary>
        public Transform Find(string n) { return children.FirstOrDefault(c => c.name == n || c.gameObject.name == n); }

        public int GetSiblingIndex() { return m_Parent == null ? 0 : m_Parent.children.IndexOf(this); }
        public void SetSiblingIndex(int index)
        {
            if (m_Parent == null) return;
            m_Parent.children.Remove(this);
            m_Parent.children.Insert(Mathf.Clamp(index, 0, m_Parent.children.Count), this);
        }

    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; }
        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        /// <summary>With no anchors (the stand-in's only layout), the rect is sizeDelta around the pivot.</summary>
        public Rect rect { get { return new Rect(-pivot.x * sizeDelta.x, -pivot.y * sizeDelta.y, sizeDelta.x, sizeDelta.y); } }

        internal override void CopyFrom(Transform t)
        {
            base.CopyFrom(t);
            if (t is RectTransform r) { sizeDelta = r.sizeDelta; pivot = r.pivot; }
        }
    }
}
