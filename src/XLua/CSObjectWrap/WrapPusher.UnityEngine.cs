#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The pushers generated for the engine's value types that the wraps hand to Lua; each gives
    /// the value to the translator.
    /// </summary>
    public static partial class WrapPusher
    {
        public static void PushUnityEngineVector2(this ObjectTranslator translator, RealStatePtr L, UnityEngine.Vector2 val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineVector3(this ObjectTranslator translator, RealStatePtr L, UnityEngine.Vector3 val)
        {
            translator.PushAny(L, val);
        }

        public static void PushUnityEngineColor(this ObjectTranslator translator, RealStatePtr L, UnityEngine.Color val)
        {
            translator.PushAny(L, val);
        }
    }
}
