/*
 * Exposes UIMultiplyEffect to Lua through xLua as three instance methods and a constructor that
 * takes no arguments. The registration routine fills the method table, then the class table that
 * carries the constructor and the type object. Every callback resolves the translator for its Lua
 * state, reads the component from stack slot 1, makes a single call, and turns any C# exception
 * into a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUIMultiplyEffectWrap 
    {
        public UnityEngineUIExtensionsUIMultiplyEffectWrap()
        {
		}
		
		
        /// <summary>
        /// The object block is begun and ended before the class block is begun, so member callbacks
        /// and the constructor are kept apart.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 3 here must stay equal to the number of METHOD_IDX registrations that follow.
			// Getters and setters are 0 because no properties are exposed.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UIMultiplyEffect), L, translator, 0, 3, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", _m_SetMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValidate", _m_OnValidate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
			
			
			
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UIMultiplyEffect), L, translator, null, null, null, null, null);

			// The arguments are the constructor callback and one class field, with no static
			// getters or setters.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UIMultiplyEffect), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UIMultiplyEffect));
			
			
			
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UIMultiplyEffect), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Lua passes the class table as the only stack entry for a no-argument call. A top
				// of 1 therefore picks the parameterless constructor, and a call like Cls(1) gives
				// a top of 2 and falls through to the error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UI.Extensions.UIMultiplyEffect gen_ret = new UnityEngine.UI.Extensions.UIMultiplyEffect();
					// The new component is pushed as the constructor's one result.
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UIMultiplyEffect constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetMaterial(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIMultiplyEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UIMultiplyEffect)translator.FastGetCSObj(L, 1);
            try {
                
                // SetMaterial needs no arguments beyond the component, so nothing is read past
                // slot 1, and 0 values are returned.
                gen_to_be_invoked.SetMaterial(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnValidate(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIMultiplyEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UIMultiplyEffect)translator.FastGetCSObj(L, 1);
            try {
                
                // OnValidate is run on demand from Lua and leaves nothing on the stack.
                gen_to_be_invoked.OnValidate(  );
                
                
                
                return 0;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIMultiplyEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UIMultiplyEffect)translator.FastGetCSObj(L, 1);
            try {
                
                    // The component from slot 1 is passed to UnityEngineObjectExtention.IsNull,
                    // and the result becomes a Lua boolean.
                    bool gen_ret = UnityEngineObjectExtention.IsNull( gen_to_be_invoked );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
