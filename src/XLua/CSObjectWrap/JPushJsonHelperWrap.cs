/*
 * Exposes the static helpers of JPush.JsonHelper to Lua through xLua: FromJson2 turns a JSON
 * string from slot 1 into a string array pushed through the translator, and ToJson2 takes a
 * List<string> from slot 1 and returns a Lua string. The type has no instances on the Lua side, so
 * its object tables stay empty.
 */
using System;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    public class JPushJsonHelperWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because no instance methods, getters or setters are exposed.
            Utils.BeginObjectRegister(typeof(JPush.JsonHelper), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(JPush.JsonHelper), L, translator, null, null, null, null, null);
            // 3 class fields: the two static methods plus UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(JPush.JsonHelper), L, __CreateInstance, 3, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "FromJson2", _m_FromJson2_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ToJson2", _m_ToJson2_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(JPush.JsonHelper));
            Utils.EndClassRegister(typeof(JPush.JsonHelper), L, translator);
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            // Any attempt to construct the type from Lua always raises this error.
            return LuaDLL.Lua.luaL_error(L, "JPush.JsonHelper does not have a constructor!");
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FromJson2_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                string js = LuaDLL.Lua.lua_tostring(L, 1);
                string[] _gen_ret = JPush.JsonHelper.FromJson2(js);
                translator.Push(L, _gen_ret);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToJson2_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // GetObject is asked for a List<string> from slot 1, and the value is cast to that
                // type before ToJson2 sees it.
                System.Collections.Generic.List<string> data = (System.Collections.Generic.List<string>)translator.GetObject(L, 1, typeof(System.Collections.Generic.List<string>));
                string _gen_ret = JPush.JsonHelper.ToJson2(data);
                LuaDLL.Lua.lua_pushstring(L, _gen_ret);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
    }
}
