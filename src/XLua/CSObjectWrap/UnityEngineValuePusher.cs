using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The pushers xLua generates for the engine's Vector2, Vector3 and Color, which the UI-extension
    /// wraps' getters call.
    /// </summary>
    public static class UnityEngineValuePusher
    {
        public static void PushUnityEngineVector2(this ObjectTranslator translator, System.IntPtr L, UnityEngine.Vector2 val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineVector3(this ObjectTranslator translator, System.IntPtr L, UnityEngine.Vector3 val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineColor(this ObjectTranslator translator, System.IntPtr L, UnityEngine.Color val)
        {
            translator.PushAny(L, val);
        }
    }
}
