/*
 * Exposes UnityEngine.UI.Extensions.UIScreenEffect to Lua via xLua. __Register fills the
 * per-instance table with three method callbacks, and fills the class table with a creator and an
 * UnderlyingSystemType entry. Each callback is a Lua C function: it takes its target from stack
 * slot 1, calls the matching C# member and returns the count of results it pushed. C# exceptions
 * raised inside a call are turned into Lua errors that carry the exception text.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUIScreenEffectWrap
    {
		public UnityEngineUIExtensionsUIScreenEffectWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing counts 0, 3, 0, 0 agree with what follows: three METHOD_IDX
			// registrations and no getters or setters. Keep each count equal to the registrations
			// of that kind below.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UIScreenEffect), L, translator, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", _m_SetMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValidate", _m_OnValidate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UIScreenEffect), L, translator, null, null, null, null, null);
			// On the class side, the 1 accounts for the single CLS_IDX entry,
			// UnderlyingSystemType, and __CreateInstance is handed over as the creator.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UIScreenEffect), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UIScreenEffect));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UIScreenEffect), L, translator);
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

			try
			{
				// The only accepted shape is exactly one stack value. A call with any extra
				// argument gives a top of 2 or more, skips this branch and ends in the
				// invalid-arguments error below.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
				    UnityEngine.UI.Extensions.UIScreenEffect obj = new UnityEngine.UI.Extensions.UIScreenEffect();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}

			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UIScreenEffect constructor!");
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetMaterial(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The target object comes from stack slot 1, the self of a colon call from Lua.
			UnityEngine.UI.Extensions.UIScreenEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScreenEffect)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.SetMaterial(  );
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnValidate(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIScreenEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScreenEffect)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.OnValidate(  );
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_IsNull(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIScreenEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScreenEffect)translator.FastGetCSObj(L, 1);
			
            try {
				{
					 bool gen_ret = gen_to_be_invoked.IsNull(  );
					// IsNull's bool is pushed as a Lua boolean, and the 1 returned next tells Lua
					// that one result is on the stack.
					LuaDLL.Lua.lua_pushboolean(L, gen_ret);
					
					
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		
		
		
		
    }
}
