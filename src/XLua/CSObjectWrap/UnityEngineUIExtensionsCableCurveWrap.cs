/*
 * Binds UnityEngine.UI.Extensions.CableCurve to Lua via xLua. __Register installs one method
 * (Points), getters for six members and setters for five of them, plus a class table whose call
 * runs __CreateInstance. Every callback resolves the ObjectTranslator for the Lua state. It takes
 * the CableCurve from stack slot 1 when acting on an instance, converts the value in slot 2 for
 * setters, and pushes results for methods and getters. Exceptions thrown on the C# side inside the
 * try blocks are reported to Lua as errors prefixed with "c# exception:". Constructor overloads
 * are chosen by argument count and by what the translator reports as assignable.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsCableCurveWrap
    {
        public UnityEngineUIExtensionsCableCurveWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 1, 6 and 5 line up with the one method, six getters and five setters registered
            // below. Keep them in step when the member list changes.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.CableCurve), L, translator, 0, 1, 6, 5, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Points", _m_Points);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "regenPoints", _g_get_regenPoints);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "start", _g_get_start);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "end", _g_get_end);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slack", _g_get_slack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "steps", _g_get_steps);
            // midPoint gets a getter but no setter. That is why six getters pair with only five
            // setters, and Lua has no registered setter through which to assign it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "midPoint", _g_get_midPoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "regenPoints", _s_set_regenPoints);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "start", _s_set_start);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "end", _s_set_end);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "slack", _s_set_slack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "steps", _s_set_steps);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.CableCurve), L, translator, null, null, null, null, null);

            // Passing __CreateInstance here is what lets Lua code call the class table itself to
            // construct a new CableCurve.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.CableCurve), L, __CreateInstance, 1, 0, 0);
            
            // UnderlyingSystemType hands Lua the System.Type of CableCurve as a static field on
            // the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.CableCurve));
            
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.CableCurve), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A stack size of 1 is just the called class table with no arguments, so the
                // parameterless constructor runs.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.UI.Extensions.CableCurve gen_ret = new UnityEngine.UI.Extensions.CableCurve();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // The Vector2[] overload is tested before the copy overload. A value the
                // translator can assign to Vector2[] is therefore built from points, for example
                // CableCurve(pointsArray).
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.Vector2[]>(L, 2))
                {
                    UnityEngine.Vector2[] _points = (UnityEngine.Vector2[])translator.GetObject(L, 2, typeof(UnityEngine.Vector2[]));
                    
                    UnityEngine.UI.Extensions.CableCurve gen_ret = new UnityEngine.UI.Extensions.CableCurve(_points);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Builds a new CableCurve from an existing one passed from Lua. This is reached
                // only when slot 2 is not assignable to Vector2[].
                if(LuaAPI.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.UI.Extensions.CableCurve>(L, 2))
                {
                    UnityEngine.UI.Extensions.CableCurve _o = (UnityEngine.UI.Extensions.CableCurve)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.CableCurve));
                    
                    UnityEngine.UI.Extensions.CableCurve gen_ret = new UnityEngine.UI.Extensions.CableCurve(_o);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception during argument conversion or construction is turned into a Lua
                // error carrying the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached when no overload matched. For example, three arguments, or a single
            // argument that is a plain number, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.CableCurve constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Points(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver, as in curve:Points(). Points takes no arguments, so nothing
            // else is read from the stack.
            UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
            try {
            
                    UnityEngine.Vector2[] gen_ret = gen_to_be_invoked.Points(  );
                    // The returned Vector2 array is pushed as the single result, matching the
                    // return 1 below.
                    translator.Push(L, gen_ret);
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_regenPoints(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // lua_pushboolean turns the C# bool into a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.regenPoints);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The push happens inside the try, so reaching this line means exactly one value is on
            // top of the stack to return.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_start(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // PushUnityEngineVector2 is the translator's dedicated push for Vector2 values,
                // used for every Vector2 getter here.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.start);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_end(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.end);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_slack(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // slack is a float pushed with lua_pushnumber, so Lua sees it as a number.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.slack);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_steps(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // steps is pushed as a Lua integer rather than a floating-point number.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.steps);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_midPoint(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // midPoint is read and pushed as a Vector2 exactly like start and end. Only this
                // getter exists for it.
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.midPoint);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_regenPoints(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, and any other
                // value gives true. Assigning 0 from Lua therefore sets regenPoints to true.
                gen_to_be_invoked.regenPoints = LuaAPI.lua_toboolean(L, 2);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0 results to Lua.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_start(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // translator.Get fills the Vector2 from the value in slot 2. The filled value is
                // then stored in start.
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.start = gen_value;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_end(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.end = gen_value;
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_slack(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double, which is cast down to float. A value such as 0.1
                // is stored as the nearest float. A value that is not a number reads as 0 under
                // the Lua C API.
                gen_to_be_invoked.slack = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_steps(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.CableCurve gen_to_be_invoked = (UnityEngine.UI.Extensions.CableCurve)translator.FastGetCSObj(L, 1);
                // steps takes the integer xlua_tointeger reads from slot 2.
                gen_to_be_invoked.steps = LuaAPI.xlua_tointeger(L, 2);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
