/*
 * Exposes LuaAsynFuncMgr to Lua scripts through xLua. __Register builds an instance table holding
 * seven methods, and a class table holding a constructor, the UnderlyingSystemType entry and a
 * static Instance getter. Each callback looks up the ObjectTranslator for the calling Lua state,
 * reads the target object from stack slot 1 and its arguments from the later slots, calls the C#
 * member and pushes any result. A C# exception thrown inside a try block becomes a Lua error
 * carrying the exception text, so the failure surfaces in the calling script.
 */
using UnityEngine;
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class LuaAsynFuncMgrWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(LuaAsynFuncMgr);
			// The 7 matches the seven METHOD_IDX registrations that follow, and the other counts
			// are zero because no metamethods, getters or setters are registered on instances;
			// keep these counts in step when adding or removing a member.
			Utils.BeginObjectRegister(type, L, translator, 0, 7, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadAudioClip", _m_LoadAudioClip);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HttpGet", _m_HttpGet);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HttpPost", _m_HttpPost);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "MakeJson", _m_MakeJson);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ParseJsonToLuaTable", _m_ParseJsonToLuaTable);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

            // The counts of 1 and 1 match the single class field, UnderlyingSystemType, and the
            // single class getter, Instance, registered below; no class setters are registered.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LuaAsynFuncMgr));
			
			// Registered under CLS_GETTER_IDX, so Lua reads Instance as a field of the class table
			// rather than calling it as a function.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
			
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // Calling the class table from Lua leaves only the class table itself on the
                // stack, so a top of 1 means no user arguments were given. For example,
                // LuaAsynFuncMgr() gives a top of 1 and builds an object, while LuaAsynFuncMgr(5)
                // gives a top of 2 and falls through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
					LuaAsynFuncMgr gen_ret = new LuaAsynFuncMgr();
					translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
			return LuaAPI.luaL_error(L, "invalid arguments to LuaAsynFuncMgr constructor!");
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 is read as the receiver, so Lua must call with colon syntax, as in
			// mgr:Init(), for the object to land there.
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    gen_to_be_invoked.Init(  );
                    
                    // Returning 0 tells Lua that no values were pushed.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadAudioClip(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
            		// The wave path comes from slot 2, and the Lua function in slot 3 is wrapped
            		// as a C# delegate that receives an AudioClip and a string.
            		string _WavPath = LuaAPI.lua_tostring(L, 2);
            		System.Action<UnityEngine.AudioClip,string> _CallBack = translator.GetDelegate<System.Action<UnityEngine.AudioClip,string>>(L, 3);
            		
                    gen_to_be_invoked.LoadAudioClip( _WavPath, _CallBack );
                    
                    // Nothing is returned to Lua here; the loaded clip reaches the script only
                    // through the callback.
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HttpGet(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
            		string _URL = LuaAPI.lua_tostring(L, 2);
            		// The Lua function in slot 3 becomes a delegate that is handed the response
            		// text, because this method returns nothing to Lua directly.
            		System.Action<string> _ResponseCallback = translator.GetDelegate<System.Action<string>>(L, 3);
            		
                    gen_to_be_invoked.HttpGet( _URL, _ResponseCallback );
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HttpPost(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
            		string _URL = LuaAPI.lua_tostring(L, 2);
            		// The post body is taken as a Lua table from slot 3, which moves the response
            		// callback to slot 4.
            		XLua.LuaTable _PostData = (XLua.LuaTable)translator.GetObject(L, 3, typeof(XLua.LuaTable));
            		System.Action<string> _ResponseCallback = translator.GetDelegate<System.Action<string>>(L, 4);
            		
                    gen_to_be_invoked.HttpPost( _URL, _PostData, _ResponseCallback );
                    
                    return 0;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_MakeJson(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
            		XLua.LuaTable _LuaTable = (XLua.LuaTable)translator.GetObject(L, 2, typeof(XLua.LuaTable));
            		
                    string gen_ret = gen_to_be_invoked.MakeJson( _LuaTable );
                    // The JSON text is pushed as a Lua string, and the return value of 1 tells Lua
                    // that one result is on the stack.
                    LuaAPI.lua_pushstring(L, gen_ret);
            
                return 1;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ParseJsonToLuaTable(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
            		string _JsonString = LuaAPI.lua_tostring(L, 2);
            		
                    XLua.LuaTable gen_ret = gen_to_be_invoked.ParseJsonToLuaTable( _JsonString );
                    // The parsed table goes back through the translator, so the script receives it
                    // as a Lua table.
                    translator.Push(L, gen_ret);
            
                return 1;
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsNull(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaAsynFuncMgr gen_to_be_invoked = (LuaAsynFuncMgr)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    // IsNull is invoked as a static helper on the receiver taken from slot 1, and
                    // its result is pushed as a Lua boolean.
                    bool gen_ret = UnityEngineObjectExtention.IsNull( gen_to_be_invoked );
                    LuaAPI.lua_pushboolean(L, gen_ret);
            
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // This static getter needs no receiver and pushes the current
			    // LuaAsynFuncMgr.Instance value on every read.
			    translator.Push(L, LuaAsynFuncMgr.Instance);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
    }
}
