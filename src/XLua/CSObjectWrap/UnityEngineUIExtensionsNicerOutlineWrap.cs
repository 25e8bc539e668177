/*
 * Exposes UnityEngine.UI.Extensions.NicerOutline to Lua through xLua. __Register fills the
 * instance method, getter and setter tables and the class table, and each static callback runs
 * when Lua touches that member. Every callback looks up the ObjectTranslator for the Lua state it
 * was given, reads the target object from stack slot 1 and any argument from slot 2, and returns
 * how many values it pushed back. Any C# exception becomes a Lua error whose message starts with
 * "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; it only groups the static callbacks that __Register wires into a
    /// Lua state.
    /// </summary>
    public class UnityEngineUIExtensionsNicerOutlineWrap 
    {
        public UnityEngineUIExtensionsNicerOutlineWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 2, 3 and 3 match the two methods, three getters and three setters
            // registered below, so change them together with those registrations.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.NicerOutline), L, translator, 0, 2, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ModifyMesh", _m_ModifyMesh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
            
            // Each property is registered under the same Lua name in both the getter and the
            // setter table, so Lua reads and writes it like a plain field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "effectColor", _g_get_effectColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "effectDistance", _g_get_effectDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "useGraphicAlpha", _g_get_useGraphicAlpha);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "effectColor", _s_set_effectColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "effectDistance", _s_set_effectDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "useGraphicAlpha", _s_set_useGraphicAlpha);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.NicerOutline), L, translator, null, null, null, null, null);

            // The 1 matches the single class-level entry, UnderlyingSystemType, registered below,
            // and __CreateInstance is handed over as the creator that constructor calls from Lua
            // reach.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.NicerOutline), L, __CreateInstance, 1, 0, 0);
            
			
			
            // Puts the System.Type of NicerOutline on the class table, so Lua code can reach the
            // reflected type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.NicerOutline));
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.NicerOutline), L, translator);
        }
        
        
        
        
        /// <summary>
        /// MonoPInvokeCallback marks these methods as callable from native Lua code, which Unity's
        /// ahead-of-time IL2CPP builds require for such callbacks.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack holding exactly one value builds an instance. Any other count,
                // including one with constructor arguments, falls through to the invalid-arguments
                // error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.UI.Extensions.NicerOutline gen_ret = new UnityEngine.UI.Extensions.NicerOutline();
                    translator.Push(L, gen_ret);
				    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return only
                // satisfies the int signature. Concatenating gen_e appends the exception's
                // ToString text, stack trace included.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.NicerOutline constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ModifyMesh(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver comes from slot 1, which is where Lua's colon syntax puts the object,
            // so Lua calls outline:ModifyMesh(vh).
            UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    // GetObject converts slot 2 to a VertexHelper; nothing checks the argument
                    // count or type before the call.
                    UnityEngine.UI.VertexHelper _vh = (UnityEngine.UI.VertexHelper)translator.GetObject(L, 2, typeof(UnityEngine.UI.VertexHelper));
                    
                    gen_to_be_invoked.ModifyMesh( _vh );
                    
                    
                    
                    // Returning 0 tells Lua that no results were pushed, matching ModifyMesh's
                    // void return.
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
            UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // The bool from IsNull is pushed as a Lua boolean and counted as the single
                    // result.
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
        static int _g_get_effectColor(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineColor(L, gen_to_be_invoked.effectColor);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_effectDistance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector2(L, gen_to_be_invoked.effectDistance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_useGraphicAlpha(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.useGraphicAlpha);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_effectColor(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
                // Get with an out Color reads slot 2 into a Color value; it is the counterpart of
                // PushUnityEngineColor in the getter.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.effectColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they return 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_effectDistance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
                UnityEngine.Vector2 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.effectDistance = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_useGraphicAlpha(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.NicerOutline gen_to_be_invoked = (UnityEngine.UI.Extensions.NicerOutline)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness, where only nil and false give false, so
                // assigning 0 from Lua sets useGraphicAlpha to true.
                gen_to_be_invoked.useGraphicAlpha = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
