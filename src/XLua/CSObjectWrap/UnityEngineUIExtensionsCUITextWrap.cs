/*
 * Exposes UnityEngine.UI.Extensions.CUIText to Lua through xLua. __Register builds the
 * instance-method table and the class table for one Lua state, and the static callbacks below are
 * what Lua then calls. Each callback finds the ObjectTranslator for that state, reads the target
 * object or the arguments off the Lua stack, calls into C#, and pushes any result back. A C#
 * exception becomes a Lua error. __Register has to run before Lua code can construct a CUIText or
 * call ReportSet or IsNull on one.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsCUITextWrap
    {
        public UnityEngineUIExtensionsCUITextWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 matches the two methods registered next, and the getter and setter counts are
            // 0 because none are registered. Keep these numbers in step with the registrations
            // when members are added.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.CUIText), L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReportSet", _m_ReportSet);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.CUIText), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.CUIText), L, __CreateInstance, 1, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.CUIText));
            
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.CUIText), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the table the constructor was called on, so a stack size of 1 means
                // Lua passed no arguments. Any other count falls through to the argument error
                // below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.UI.Extensions.CUIText gen_ret = new UnityEngine.UI.Extensions.CUIText();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error rather than returning normally. The return only
                // gives the method its int result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.CUIText constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ReportSet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CUIText gen_to_be_invoked = (UnityEngine.UI.Extensions.CUIText)translator.FastGetCSObj(L, 1);
            try {
            
                
                    gen_to_be_invoked.ReportSet(  );
                    
                    // Returns 0 because ReportSet produces nothing, so Lua receives no values from
                    // the call.
                    return 0;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CUIText gen_to_be_invoked = (UnityEngine.UI.Extensions.CUIText)translator.FastGetCSObj(L, 1);
            try {
            
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
