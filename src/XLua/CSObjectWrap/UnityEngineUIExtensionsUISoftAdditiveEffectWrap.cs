/*
 * Binds UnityEngine.UI.Extensions.UISoftAdditiveEffect for Lua with xLua. Instances get the same
 * three methods as the screen-effect wrapper, SetMaterial, OnValidate and IsNull, and the class
 * gets a creator and an UnderlyingSystemType entry. Each callback reads its target from stack slot
 * 1, calls through, and returns how many values it pushed. C# exceptions are raised to Lua as
 * errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUISoftAdditiveEffectWrap
    {
		public UnityEngineUIExtensionsUISoftAdditiveEffectWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 0, 0 equal the three method registrations below and the absent
			// getters and setters.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UISoftAdditiveEffect), L, translator, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", _m_SetMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValidate", _m_OnValidate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UISoftAdditiveEffect), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UISoftAdditiveEffect), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UISoftAdditiveEffect));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UISoftAdditiveEffect), L, translator);
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

			try
			{
				// Exactly one stack value is accepted. Anything else ends with the
				// invalid-arguments error, so no constructor arguments can be passed from Lua.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
				    UnityEngine.UI.Extensions.UISoftAdditiveEffect obj = new UnityEngine.UI.Extensions.UISoftAdditiveEffect();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				// The exception text is appended to "c# exception:" and raised as a Lua error.
				// luaL_error does not return to the caller, so the return only meets the C#
				// signature.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}

			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UISoftAdditiveEffect constructor!");
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_SetMaterial(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UISoftAdditiveEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UISoftAdditiveEffect)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.SetMaterial(  );
				
				
				
				// SetMaterial gives nothing back, so there are zero results.
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_OnValidate(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UISoftAdditiveEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UISoftAdditiveEffect)translator.FastGetCSObj(L, 1);
			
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
			UnityEngine.UI.Extensions.UISoftAdditiveEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UISoftAdditiveEffect)translator.FastGetCSObj(L, 1);
			
            try {
				{
					 // The bool from IsNull becomes a Lua boolean, returned as the one result.
					 bool gen_ret = gen_to_be_invoked.IsNull(  );
					LuaDLL.Lua.lua_pushboolean(L, gen_ret);
					
					
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		
		
		
		
    }
}
