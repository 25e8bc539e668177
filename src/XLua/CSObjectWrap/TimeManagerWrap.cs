/*
 * Exposes TimeManager to Lua through xLua, with a constructor and four instance methods.
 * __Register installs StartCountDown, DelayInvoke, RemoveCountDown and IsNull on the object side,
 * and only UnderlyingSystemType on the class side. Each method wrapper takes the TimeManager
 * instance from stack index 1 and reads the remaining arguments from index 2 on. Lua functions
 * passed as callbacks become C# delegates through the translator. Any C# exception becomes a Lua
 * error.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class TimeManagerWrap
    {
        
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 4 is the number of methods registered just below. It must change whenever one is
            // added or removed.
            Utils.BeginObjectRegister(typeof(TimeManager), L, translator, 0, 4, 0, 0, -1);
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartCountDown", _m_StartCountDown);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DelayInvoke", _m_DelayInvoke);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveCountDown", _m_RemoveCountDown);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			
			Utils.EndObjectRegister(typeof(TimeManager), L, translator, null, null, 
			    null, null, null);

            // The 1 counts UnderlyingSystemType, the only entry registered on the class side.
            Utils.BeginClassRegister(typeof(TimeManager), L, __CreateInstance, 1, 0, 0);
            
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TimeManager));
            
			
			Utils.EndClassRegister(typeof(TimeManager), L, translator);
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a call that leaves exactly one value on the stack is accepted. That value
                // is not read, and the object is built with no arguments; any other count falls
                // through to the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    TimeManager __cl_gen_ret = new TimeManager();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to TimeManager constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartCountDown(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance comes from index 1 and is fetched before the try block, so every
            // argument of the call starts at index 2.
            TimeManager gen_to_be_invoked = (TimeManager)translator.FastGetCSObj(L, 1);
            // The total stack size, self included, selects between the two StartCountDown
            // overloads.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Five slots: self, a number of seconds, a description that may be nil or a
                // string, a callback assignable to Action<float>, and a step in seconds as a
                // number. This longer form is tested first.
                if(__gen_param_count == 5&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Action<float>>(L, 4)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 5)) 
                {
                    // Lua numbers are doubles and are narrowed to float here, so very precise
                    // values lose digits.
                    float _seconds = (float)LuaAPI.lua_tonumber(L, 2);
                    string _DesTxt = LuaAPI.lua_tostring(L, 3);
                    System.Action<float> _cb = translator.GetDelegate<System.Action<float>>(L, 4);
                    float _stepSeconds = (float)LuaAPI.lua_tonumber(L, 5);
                    
                    gen_to_be_invoked.StartCountDown( _seconds, _DesTxt, _cb, _stepSeconds );
                    
                    
                    
                    return 0;
                }
                // Four slots: the same checks without the step argument, so the three-parameter
                // overload is used.
                if(__gen_param_count == 4&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& translator.Assignable<System.Action<float>>(L, 4)) 
                {
                    float _seconds = (float)LuaAPI.lua_tonumber(L, 2);
                    string _DesTxt = LuaAPI.lua_tostring(L, 3);
                    System.Action<float> _cb = translator.GetDelegate<System.Action<float>>(L, 4);
                    
                    gen_to_be_invoked.StartCountDown( _seconds, _DesTxt, _cb );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Any other count, or a failed type check, ends with this error.
            return LuaAPI.luaL_error(L, "invalid arguments to TimeManager.StartCountDown!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DelayInvoke(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            TimeManager gen_to_be_invoked = (TimeManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // DelayInvoke checks no types. The delay is narrowed to float, and index 3 is
                    // converted to an Action through the translator.
                    float _delaySeconds = (float)LuaAPI.lua_tonumber(L, 2);
                    System.Action _action = translator.GetDelegate<System.Action>(L, 3);
                    
                    gen_to_be_invoked.DelayInvoke( _delaySeconds, _action );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveCountDown(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            TimeManager gen_to_be_invoked = (TimeManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // The description string is read from index 2 and passed on unchanged.
                    string _desTxt = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.RemoveCountDown( _desTxt );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            TimeManager gen_to_be_invoked = (TimeManager)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                        // The bool from IsNull is pushed as a Lua boolean, giving one result.
                        bool __cl_gen_ret = gen_to_be_invoked.IsNull(  );
                        LuaAPI.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
    }
}
