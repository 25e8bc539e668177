using System;
using UnityEngine;

/// <summary>
/// Moves its object's localPosition from where it was to <see cref="to"/> over
/// <see cref="duration"/> seconds as frames pass, then raises <see cref="OnFinished"/>.
/// </summary>
public class TweenPosition : MonoBehaviour
{
    public Vector3 from;
    public Vector3 to;
    public float duration = 1f;

    public event Action OnFinished;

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
        tween.from = go.transform.localPosition;
        tween.to = pos;
        tween.duration = duration;
        tween.m_Factor = 0f;
        tween.m_Forward = true;
        tween.enabled = true;
        return tween;
    }

    /// <summary>
    /// Runs the tween from where it is toward to (forward) or back toward from.
    /// </summary>
    public void Play(bool forward)
    {
        m_Forward = forward;
        enabled = true;
    }

    private void Update()
    {
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        m_Factor = Mathf.Clamp01(m_Factor + (m_Forward ? step : -step));
        transform.localPosition = Vector3.Lerp(from, to, m_Factor);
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
