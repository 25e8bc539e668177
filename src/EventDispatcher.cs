/*
 * Keeps, per event name, a list of callbacks that take one object argument; TriggerEvent calls the
 * name's callbacks in the order they were added. All callers share the one instance reached
 * through Instance.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Hands named events to the C# and Lua listeners added for them.
/// </summary>
public class EventDispatcher
{
    private static readonly EventDispatcher s_Instance = new EventDispatcher();

    private readonly Dictionary<string, List<Action<object>>> m_Listeners = new Dictionary<string, List<Action<object>>>();

    public static EventDispatcher Instance
    {
        get { return s_Instance; }
    }

    public void AddEventListener(string eventName, Action<object> listener)
    {
        List<Action<object>> list;
        // A name's list is made on its first listener and kept even after every listener is
        // removed.
        if (!m_Listeners.TryGetValue(eventName, out list))
        {
            list = new List<Action<object>>();
            m_Listeners[eventName] = list;
        }
        // Duplicates are allowed, so the same delegate added twice runs twice per trigger.
        list.Add(listener);
    }

    public void RemoveEventListener(string eventName, Action<object> listener)
    {
        List<Action<object>> list;
        if (m_Listeners.TryGetValue(eventName, out list))
        {
            list.Remove(listener);
        }
    }

    public void TriggerEvent(string eventName, object eventData)
    {
        List<Action<object>> list;
        if (m_Listeners.TryGetValue(eventName, out list))
        {
            // Loops over a copy, so a listener that adds or removes listeners mid-trigger changes
            // only later triggers.
            foreach (Action<object> listener in list.ToArray())
            {
                listener(eventData);
            }
        }
    }
}
