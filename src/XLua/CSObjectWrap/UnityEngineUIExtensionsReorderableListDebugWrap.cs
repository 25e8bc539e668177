/*
 * Exposes ReorderableListDebug to Lua. The instance table receives one method, IsNull, plus a
 * getter and a setter for the DebugLabel property. The class table receives a constructor and an
 * UnderlyingSystemType entry. Every callback finds the translator for L, takes the target object
 * from slot 1, and returns how many values it pushed.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	using LuaAPI = XLua.LuaDLL.Lua;
	
    public class UnityEngineUIExtensionsReorderableListDebugWrap
    {
		public UnityEngineUIExtensionsReorderableListDebugWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are no meta slots, one method, one getter and one setter. Each count must
			// match the RegisterFunc lines of that slot kind below, so adding or removing a line
			// means changing its count.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ReorderableListDebug), L, translator, 0, 1, 1, 1, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			// The getter and setter share the name DebugLabel but go into separate slots, so
			// reading and writing the property from Lua reach different callbacks.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DebugLabel", _g_get_DebugLabel);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DebugLabel", _s_set_DebugLabel);
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ReorderableListDebug), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ReorderableListDebug), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ReorderableListDebug));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ReorderableListDebug), L, translator);
		}
		
		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua as a function
		/// pointer under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    // Only a call with exactly one value on the Lua stack builds an instance. Any
			    // other count falls through to the invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
					UnityEngine.UI.Extensions.ReorderableListDebug gen_ret = new UnityEngine.UI.Extensions.ReorderableListDebug();
					translator.Push(L, gen_ret);
			        return 1;
			    }
			}
			catch(Exception gen_e) {
				// luaL_error raises a Lua error with the exception text, so the C# failure is
				// reported in Lua.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ReorderableListDebug constructor!");
		}
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListDebug gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListDebug)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The result goes back as a Lua boolean, and the 1 returned tells Lua to take
                    // that single value.
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_DebugLabel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListDebug gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListDebug)translator.FastGetCSObj(L, 1);
                // translator.Push converts the Text reference into a Lua value, and the getter
                // then reports one result.
                translator.Push(L, gen_to_be_invoked.DebugLabel);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_DebugLabel(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListDebug gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListDebug)translator.FastGetCSObj(L, 1);
                // Slot 1 holds the component and slot 2 the new value. GetObject converts that
                // value to UnityEngine.UI.Text before the assignment.
                gen_to_be_invoked.DebugLabel = (UnityEngine.UI.Text)translator.GetObject(L, 2, typeof(UnityEngine.UI.Text));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The setter returns 0 because it pushes nothing back to Lua.
            return 0;
        }
        
    }
}
