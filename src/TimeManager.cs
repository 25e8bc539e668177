using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Countdowns and delayed calls for scripts. It is a plain object that scripts construct, so its
/// timers run as coroutines on ResManager and call back on the engine's frames.
/// </summary>
public class TimeManager
{
    private readonly Dictionary<string, Coroutine> m_CountDowns = new Dictionary<string, Coroutine>();

    public void StartCountDown(float seconds, string desTxt, Action<float> cb)
    {
        StartCountDown(seconds, desTxt, cb, 1f);
    }

    /// <summary>
    /// Calls cb with the seconds left after every stepSeconds (the last step is what remains),
    /// until it has called it with 0. A countdown already running under desTxt is replaced.
    /// </summary>
    public void StartCountDown(float seconds, string desTxt, Action<float> cb, float stepSeconds)
    {
        RemoveCountDown(desTxt);
        Coroutine co = ResManager.Instance().StartCoroutine(CountDown(seconds, desTxt, cb, stepSeconds));
        // A countdown without a name cannot be removed, so it is not kept.
        if (desTxt != null)
        {
            m_CountDowns[desTxt] = co;
        }
    }

    public void RemoveCountDown(string desTxt)
    {
        Coroutine co;
        if (desTxt != null && m_CountDowns.TryGetValue(desTxt, out co))
        {
            m_CountDowns.Remove(desTxt);
            ResManager.Instance().StopCoroutine(co);
        }
    }

    public void DelayInvoke(float delaySeconds, Action action)
    {
        ResManager.Instance().StartCoroutine(Delay(delaySeconds, action));
    }

    private IEnumerator CountDown(float seconds, string desTxt, Action<float> cb, float stepSeconds)
    {
        float left = seconds;
        while (left > 0f)
        {
            float step = Mathf.Min(stepSeconds, left);
            yield return new WaitForSeconds(step);
            left -= step;
            if (left <= 0f)
            {
                left = 0f;
                RemoveCountDown(desTxt);
            }
            cb(left);
        }
    }

    private IEnumerator Delay(float delaySeconds, Action action)
    {
        yield return new WaitForSeconds(delaySeconds);
        action();
    }
}
