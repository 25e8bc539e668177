/*
 * Exposes ReorderableListContent to Lua through xLua. __Register fills an instance table with
 * three method callbacks, and a class table with a constructor and an UnderlyingSystemType entry.
 * Each callback is static and looks up the ObjectTranslator bound to the Lua state L. It reads its
 * target from stack slot 1 and its arguments from later slots, then returns how many values it
 * pushed back. A C# exception inside a callback is turned into a Lua error instead of escaping
 * into native code.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	using LuaAPI = XLua.LuaDLL.Lua;
	
    public class UnityEngineUIExtensionsReorderableListContentWrap
    {
		public UnityEngineUIExtensionsReorderableListContentWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts given here are no meta slots, three methods, zero getters and zero
			// setters, so they must change whenever a RegisterFunc line below is added or removed.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ReorderableListContent), L, translator, 0, 3, 0, 0, -1);
			// Each name becomes a key that Lua calls with colon syntax, so content:Init(list)
			// arrives with the content in slot 1 and list in slot 2.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnTransformChildrenChanged", _m_OnTransformChildrenChanged);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ReorderableListContent), L, translator, null, null, null, null, null);
			// The 1 is the class-field count and matches the single RegisterObject call below.
			// __CreateInstance is passed in as the constructor Lua reaches through the class
			// table.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ReorderableListContent), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ReorderableListContent));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ReorderableListContent), L, translator);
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
			    // Construction only succeeds with exactly one value on the stack. A call that
			    // leaves two values, for example, skips this block and reaches the
			    // invalid-arguments error below.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
					UnityEngine.UI.Extensions.ReorderableListContent gen_ret = new UnityEngine.UI.Extensions.ReorderableListContent();
					translator.Push(L, gen_ret);
			        return 1;
			    }
			}
			catch(Exception gen_e) {
				// luaL_error raises a Lua error carrying the exception text, so the failure
				// surfaces in the calling Lua code.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ReorderableListContent constructor!");
		}
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnTransformChildrenChanged(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListContent gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListContent)translator.FastGetCSObj(L, 1);
		    try {
            
            	
                {
                    
                    gen_to_be_invoked.OnTransformChildrenChanged(  );
                    
                    
                    
                    // Returning 0 tells Lua the call yields no results, matching the void method.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListContent gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListContent)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // Slot 2 holds the ReorderableList passed from Lua, and GetObject converts it
                    // to that type before Init receives it.
                    UnityEngine.UI.Extensions.ReorderableList _ContainerReorderableList = (UnityEngine.UI.Extensions.ReorderableList)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ReorderableList));
                    
                    gen_to_be_invoked.Init( _ContainerReorderableList );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListContent gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListContent)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The boolean result is pushed onto the Lua stack, and returning 1 tells Lua
                    // to take that one value.
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
    }
}
