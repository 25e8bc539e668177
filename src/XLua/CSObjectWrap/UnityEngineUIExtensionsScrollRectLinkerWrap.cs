/*
 * Binds ScrollRectLinker to Lua through XLua, exposing IsNull as a method and clamp as a field
 * scripts can read and assign. __Register fills the instance tables and then the class table; each
 * callback reads the object from stack slot 1, reads or writes it, and returns the count of values
 * it pushed. Exceptions inside a try reach the script as Lua errors carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineUIExtensionsScrollRectLinkerWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 1, 1 and 1 equal the single method, getter and setter registered below; keep
            // them in step with that list.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollRectLinker), L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "clamp", _g_get_clamp);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "clamp", _s_set_clamp);
            
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollRectLinker), L, translator, null, null,
			    null, null, null);

            // The 1 counts the UnderlyingSystemType class field; __CreateInstance answers when the
            // class itself is called.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ScrollRectLinker), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ScrollRectLinker));
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ScrollRectLinker), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A top of 1 means only the class table is on the stack, so no constructor
                // arguments were given; anything else ends in the invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ScrollRectLinker __cl_gen_ret = new UnityEngine.UI.Extensions.ScrollRectLinker();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ScrollRectLinker constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectLinker __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectLinker)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsNull(  );
                    // One boolean is pushed, so the script gets a single result.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_clamp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ScrollRectLinker __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectLinker)translator.FastGetCSObj(L, 1);
            
			
                    // clamp is pushed as a Lua boolean; the 1 returned after the try counts it.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, __cl_gen_to_be_invoked.clamp);
                
            } catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_clamp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 is the object being assigned to and slot 2 the new value, as in obj.clamp
                // = v.
                UnityEngine.UI.Extensions.ScrollRectLinker __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectLinker)translator.FastGetCSObj(L, 1);
                
				// Lua truthiness applies: only nil and false give false, so obj.clamp = 0 or
				// obj.clamp = "" sets it to true.
				__cl_gen_to_be_invoked.clamp = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
			// A setter leaves no results on the stack.
			return 0;
        }
        
    }
}
