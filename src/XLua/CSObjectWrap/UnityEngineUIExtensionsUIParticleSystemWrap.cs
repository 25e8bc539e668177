/*
 * Exposes UIParticleSystem to Lua through xLua: one method, a read-only mainTexture, a readable
 * and writable fixedTime, and a parameterless constructor. __Register places these callbacks in
 * the instance and class tables. Each callback resolves the ObjectTranslator for its Lua state,
 * takes the component from stack slot 1, and either pushes one value (method and getters) or reads
 * slot 2 and pushes nothing (setter). Exceptions are reported to Lua as errors prefixed with "c#
 * exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUIParticleSystemWrap 
    {
        public UnityEngineUIExtensionsUIParticleSystemWrap()
        {
		}
		
		
        /// <summary>
        /// Object members are registered and closed before the class table is built, and each Begin
        /// call is paired with its End.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 0, 1, 2, 1 arguments agree with the one method, two getters and one setter
			// registered below. They need updating if a member is added or removed.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UIParticleSystem), L, translator, 0, 1, 2, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			// mainTexture has a getter but no setter in this table, so it is read-only through
			// this wrapper.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mainTexture", _g_get_mainTexture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fixedTime", _g_get_fixedTime);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "fixedTime", _s_set_fixedTime);
            
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UIParticleSystem), L, translator, null, null, null, null, null);

			// One class field (UnderlyingSystemType) and no static getters or setters.
			// __CreateInstance serves as the constructor.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UIParticleSystem), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UIParticleSystem));
			
            
			
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UIParticleSystem), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// Only the class table is on the stack when Lua calls the class with no arguments,
				// so a top of 1 is the only accepted case.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UI.Extensions.UIParticleSystem gen_ret = new UnityEngine.UI.Extensions.UIParticleSystem();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Any call with arguments ends here, since no other constructor is wrapped.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UIParticleSystem constructor!");
            
        }
        
		
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIParticleSystem gen_to_be_invoked = (UnityEngine.UI.Extensions.UIParticleSystem)translator.FastGetCSObj(L, 1);
            try {
                
                    // The component from slot 1 goes to UnityEngineObjectExtention.IsNull, and the
                    // bool returned becomes the single Lua result.
                    bool gen_ret = UnityEngineObjectExtention.IsNull( gen_to_be_invoked );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mainTexture(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UIParticleSystem gen_to_be_invoked = (UnityEngine.UI.Extensions.UIParticleSystem)translator.FastGetCSObj(L, 1);
			        // The texture object is pushed through the generic Push as one Lua value.
			        translator.Push(L, gen_to_be_invoked.mainTexture);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_fixedTime(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UIParticleSystem gen_to_be_invoked = (UnityEngine.UI.Extensions.UIParticleSystem)translator.FastGetCSObj(L, 1);
			        // fixedTime is pushed as a Lua boolean, giving one result.
			        LuaAPI.lua_pushboolean(L, gen_to_be_invoked.fixedTime);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Reads the new value from slot 2 and returns 0, because an assignment leaves nothing on
        /// the stack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_fixedTime(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UIParticleSystem gen_to_be_invoked = (UnityEngine.UI.Extensions.UIParticleSystem)translator.FastGetCSObj(L, 1);
			        // lua_toboolean uses Lua truthiness: only nil and false give false, so
			        // assigning 0 from Lua sets fixedTime to true.
			        gen_to_be_invoked.fixedTime = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
