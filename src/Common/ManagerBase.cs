using UnityEngine;

namespace Common
{
    /// <summary>
    /// A manager that lives once in the scene: Instance finds it, or adds it to a new object that
    /// survives scene loads.
    /// </summary>
    public class ManagerBase<T> : MonoBehaviour where T : ManagerBase<T>
    {
        private static T s_Instance;

        public static T Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = FindObjectOfType<T>();
                    if (s_Instance == null)
                    {
                        s_Instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    }
                    DontDestroyOnLoad(s_Instance.gameObject);
                }
                return s_Instance;
            }
        }
    }
}
