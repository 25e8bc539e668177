/*
 * Exposes UILinearDodgeEffect to Lua through xLua with three instance methods, a parameterless
 * constructor and no properties. __Register fills the method table and the class table. Each
 * callback then finds the ObjectTranslator for the calling Lua state, takes the component from
 * stack slot 1, makes one call and returns how many values it pushed. Exceptions from the wrapped
 * calls come back to Lua as errors prefixed with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUILinearDodgeEffectWrap 
    {
        public UnityEngineUIExtensionsUILinearDodgeEffectWrap()
        {
		}
		
		
        /// <summary>
        /// Closes the object block before opening the class block, so instance methods and the
        /// constructor end up in separate tables.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 0, 3, 0, 0 arguments agree with the three methods registered below and the
			// absence of any getters or setters.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UILinearDodgeEffect), L, translator, 0, 3, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", _m_SetMaterial);
			// OnValidate is registered as an ordinary method, so Lua can call it explicitly.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValidate", _m_OnValidate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
			
			
			
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UILinearDodgeEffect), L, translator, null, null, null, null, null);

			// The single class field counted here is UnderlyingSystemType, registered on the next
			// line.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UILinearDodgeEffect), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UILinearDodgeEffect));
			
			
			
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UILinearDodgeEffect), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// A stack top of exactly 1 means the class was called with no arguments. Any other
				// count is rejected with the invalid-arguments error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UI.Extensions.UILinearDodgeEffect gen_ret = new UnityEngine.UI.Extensions.UILinearDodgeEffect();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UILinearDodgeEffect constructor!");
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetMaterial(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UILinearDodgeEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UILinearDodgeEffect)translator.FastGetCSObj(L, 1);
            try {
                
                // SetMaterial takes nothing from Lua besides the object in slot 1. The 0 returned
                // tells Lua that no value is pushed.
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
			UnityEngine.UI.Extensions.UILinearDodgeEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UILinearDodgeEffect)translator.FastGetCSObj(L, 1);
            try {
                
                // Runs OnValidate on the component from slot 1 and leaves no return value for Lua.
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
			UnityEngine.UI.Extensions.UILinearDodgeEffect gen_to_be_invoked = (UnityEngine.UI.Extensions.UILinearDodgeEffect)translator.FastGetCSObj(L, 1);
            try {
                
                    // The check is delegated to UnityEngineObjectExtention.IsNull, and its answer
                    // goes back as a Lua boolean.
                    bool gen_ret = UnityEngineObjectExtention.IsNull( gen_to_be_invoked );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
		
		
    }
}
