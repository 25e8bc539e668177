using System;
using UnityEngine;

/// <summary>
/// Moves its object's localPosition from where it was to <see cref="to"/> over the duration given
/// to <see cref="Begin"/> as frames pass, then raises <see cref="OnFinished"/>.
/// </summary>
public class TweenPosition : MonoBehaviour
{
    public Vector3 to;

    public event Action OnFinished;

    private Vector3 m_From;
    private float m_Duration;
    private float m_Factor;
    private bool m_Forward = true;

    /// <summary>
    /// Adds the tween to the object, or reuses the one it has, and starts it from the current
    /// position toward pos.
    /// </summary>
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tween = go.GetComponent<TweenPosition>();
        if (tween == null)
        {
            tween = go.AddComponent<TweenPosition>();
        }
        tween.m_From = go.transform.localPosition;
        tween.to = pos;
        tween.m_Duration = duration;
        tween.m_Factor = 0f;
        tween.m_Forward = true;
        tween.enabled = true;
        return tween;
    }

    /// <summary>
    /// Runs the tween from where it is toward to (forward) or back toward where it began.
    /// </summary>
    public void Play(bool forward)
    {
        m_Forward = forward;
        enabled = true;
    }

    private void Update()
    {
        float step = m_Duration > 0f ? Time.deltaTime / m_Duration : 1f;
        m_Factor = Mathf.Clamp01(m_Factor + (m_Forward ? step : -step));
        transform.localPosition = Vector3.Lerp(m_From, to, m_Factor);
        if (m_Forward ? m_Factor >= 1f : m_Factor <= 0f)
        {
            enabled = false;
            if (OnFinished != null)
            {
                OnFinished();
            }
        }
    }
}
