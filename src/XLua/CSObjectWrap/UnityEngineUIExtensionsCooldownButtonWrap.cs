#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Linq.Expressions;

using XLua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineUIExtensionsCooldownButtonWrap 
    {
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.CooldownButton), L, translator, 0, 5, 11, 7, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "PauseCooldown", _m_PauseCooldown);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RestartCooldown", _m_RestartCooldown);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopCooldown", _m_StopCooldown);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CancelCooldown", _m_CancelCooldown);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownTimeout", _g_get_CooldownTimeout);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownSpeed", _g_get_CooldownSpeed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownInEffect", _g_get_CooldownInEffect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownActive", _g_get_CooldownActive);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownTimeElapsed", _g_get_CooldownTimeElapsed);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownTimeRemaining", _g_get_CooldownTimeRemaining);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownPercentRemaining", _g_get_CooldownPercentRemaining);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CooldownPercentComplete", _g_get_CooldownPercentComplete);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnCooldownStart", _g_get_OnCooldownStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnButtonClickDuringCooldown", _g_get_OnButtonClickDuringCooldown);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnCoolDownFinish", _g_get_OnCoolDownFinish);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CooldownTimeout", _s_set_CooldownTimeout);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CooldownSpeed", _s_set_CooldownSpeed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CooldownActive", _s_set_CooldownActive);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CooldownTimeElapsed", _s_set_CooldownTimeElapsed);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnCooldownStart", _s_set_OnCooldownStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnButtonClickDuringCooldown", _s_set_OnButtonClickDuringCooldown);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnCoolDownFinish", _s_set_OnCoolDownFinish);
            
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.CooldownButton), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.CooldownButton), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.CooldownButton));
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.CooldownButton), L, translator);
		}
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
				if(LuaAPI.lua_gettop(L) == 1)
				{
					UnityEngine.UI.Extensions.CooldownButton gen_ret = new UnityEngine.UI.Extensions.CooldownButton();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.CooldownButton constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PauseCooldown(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
            try {
            
                
                    gen_to_be_invoked.PauseCooldown(  );
                    
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RestartCooldown(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
            try {
            
                
                    gen_to_be_invoked.RestartCooldown(  );
                    
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopCooldown(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
            try {
            
                
                    gen_to_be_invoked.StopCooldown(  );
                    
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CancelCooldown(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
            try {
            
                
                    gen_to_be_invoked.CancelCooldown(  );
                    
                    
                    
                    return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
            try {
            
                
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownTimeout(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CooldownTimeout);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CooldownSpeed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownInEffect(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CooldownInEffect);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownActive(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.CooldownActive);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownTimeElapsed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CooldownTimeElapsed);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownTimeRemaining(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.CooldownTimeRemaining);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownPercentRemaining(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CooldownPercentRemaining);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CooldownPercentComplete(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CooldownPercentComplete);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnCooldownStart(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnCooldownStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnButtonClickDuringCooldown(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnButtonClickDuringCooldown);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnCoolDownFinish(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnCoolDownFinish);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CooldownTimeout(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CooldownTimeout = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CooldownSpeed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CooldownSpeed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CooldownActive(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CooldownActive = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CooldownTimeElapsed(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.CooldownTimeElapsed = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnCooldownStart(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnCooldownStart = (UnityEngine.UI.Extensions.CooldownButton.CooldownButtonEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.CooldownButton.CooldownButtonEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnButtonClickDuringCooldown(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnButtonClickDuringCooldown = (UnityEngine.UI.Extensions.CooldownButton.CooldownButtonEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.CooldownButton.CooldownButtonEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnCoolDownFinish(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    UnityEngine.UI.Extensions.CooldownButton gen_to_be_invoked = (UnityEngine.UI.Extensions.CooldownButton)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OnCoolDownFinish = (UnityEngine.UI.Extensions.CooldownButton.CooldownButtonEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.CooldownButton.CooldownButtonEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
