/*
 * Exposes UnityEngine.UI.Extensions.PaginationManager to Lua through xLua, with GoToScreen and
 * IsNull as methods and CurrentPage as a property that can only be read. Lua cannot construct one
 * and works only with instances that reach it from the C# side. Every callback turns C# exceptions
 * into Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsPaginationManagerWrap 
    {
        public UnityEngineUIExtensionsPaginationManagerWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 and 1 match the two methods and the one getter registered below, and the 0
            // matches that no setter is registered.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.PaginationManager), L, translator, 0, 2, 1, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GoToScreen", _m_GoToScreen);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
            
			// CurrentPage gets a getter but has no entry in the setter table.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentPage", _g_get_CurrentPage);
            
			
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.PaginationManager), L, translator, null, null, null, null, null);

            // The creator passed here always fails, and the 1 counts the single
            // UnderlyingSystemType class entry.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.PaginationManager), L, __CreateInstance, 1, 0, 0);
            
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.PaginationManager));
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.PaginationManager), L, translator);
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // Always raises a Lua error, so calling PaginationManager as a constructor from Lua
            // never yields an object.
            return LuaDLL.Lua.luaL_error(L, "UnityEngine.UI.Extensions.PaginationManager does not have a constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GoToScreen(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver comes from slot 1, so Lua calls it with colon syntax, as in
            // pager:GoToScreen(2).
            UnityEngine.UI.Extensions.PaginationManager gen_to_be_invoked = (UnityEngine.UI.Extensions.PaginationManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // xlua_tointeger reads slot 2 as an integer without checking its type or
                    // whether it was passed at all.
                    int input = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.GoToScreen( input );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.PaginationManager gen_to_be_invoked = (UnityEngine.UI.Extensions.PaginationManager)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // IsNull's bool goes back as a Lua boolean, the single result.
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentPage(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.PaginationManager gen_to_be_invoked = (UnityEngine.UI.Extensions.PaginationManager)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger hands CurrentPage to Lua as an integer, and the 1 returned
                // below counts it.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.CurrentPage);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
		
		
		
		
    }
}
