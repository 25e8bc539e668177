using UnityEngine;

/// <summary>
/// Runs coroutines for code that is not a behaviour itself.
/// </summary>
public class ResManager : MonoBehaviour
{
    private static ResManager s_Instance;

    public static ResManager Instance()
    {
        if (s_Instance == null)
        {
            GameObject go = new GameObject("ResManager");
            DontDestroyOnLoad(go);
            s_Instance = go.AddComponent<ResManager>();
        }
        return s_Instance;
    }
}
