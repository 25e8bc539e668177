/*
 * Exposes UnityEngine.UI.Extensions.UICircle to Lua through xLua. __Register builds the instance
 * metatable with one method, five property getters and five setters, then fills the class table
 * with a constructor and an UnderlyingSystemType field. Each callback is a static function taking
 * the Lua state. It looks up the ObjectTranslator bound to that state, reads the target object
 * from stack slot 1, converts values between Lua and C#, and returns how many results it left on
 * the Lua stack. C# exceptions raised inside the try blocks become Lua errors carrying the
 * exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineUIExtensionsUICircleWrap 
    {
        
        
        /// <summary>
        /// The class holds only static callbacks, so this constructor does nothing and instances
        /// carry no state.
        /// </summary>
        public UnityEngineUIExtensionsUICircleWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            // The translator belongs to one Lua state, so it is looked up from the pool by L
            // rather than stored in a field.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
			// The counts 1, 5 and 5 match the one method, five getters and five setters registered
			// below, so they must change together with those registrations.
			XLua.Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UICircle), L, translator, 0, 1, 5, 5, -1);
			
			
			
			
			
			
            // Lua calls this as obj:IsNull(), which places the receiver in stack slot 1.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
			
			
			
			
			
            // Each property name is registered both here and among the setters, so Lua reads and
            // writes obj.FillPercent as a plain field. Add or remove a getter and its setter as a
            // pair.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "FillPercent", _g_get_FillPercent);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Fill", _g_get_Fill);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Thickness", _g_get_Thickness);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "Segments", _g_get_Segments);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "FixedToSegments", _g_get_FixedToSegments);
            
			
			
			
			
			
			
			
			
			
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "FillPercent", _s_set_FillPercent);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "Fill", _s_set_Fill);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "Thickness", _s_set_Thickness);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "Segments", _s_set_Segments);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "FixedToSegments", _s_set_FixedToSegments);
            
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			// Completes the instance registration, passing null for every optional argument.
			XLua.Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UICircle), L, translator, null, null, null, null, null);

		  // __CreateInstance becomes the constructor Lua calls. The class-field count of 1 matches
		  // the single UnderlyingSystemType entry registered next.
		  XLua.Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UICircle), L, __CreateInstance, 1, 0, 0);
			
			
			
			
			
			
			
            
			// Lets Lua code read the System.Type of UICircle from the class table.
			XLua.Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UICircle));
			
			XLua.Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UICircle), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            
			try {
				
				// Only a call whose stack top is exactly 1 constructs an object. A call like
				// UICircle(5) gives a stack top of 2, skips this branch and reaches the
				// invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					UnityEngine.UI.Extensions.UICircle gen_ret = new UnityEngine.UI.Extensions.UICircle();
					// Pushes the new object as userdata, and returning 1 tells Lua one result is
					// on the stack.
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Turns the C# exception into a Lua error, so Lua code sees the failure as an
				// error carrying the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached when the argument count does not match the parameterless constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UICircle constructor!");
        }
		
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
        
            
            try {
                
                {
                    
                        // The check is done by UnityEngineObjectExtention.IsNull, which receives
                        // the object read from slot 1.
                        bool gen_ret = UnityEngineObjectExtention.IsNull( gen_to_be_invoked );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    // One boolean result is left on the stack.
                    return 1;
                }
                
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FillPercent(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                // FillPercent is pushed as a Lua integer, so Lua sees a whole number.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.FillPercent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Fill(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                // The C# bool arrives in Lua as true or false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.Fill);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Thickness(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                // The float Thickness is widened to a Lua number, so reading it back gives the
                // float's exact value. Setting 0.1 and reading it back can therefore show
                // 0.10000000149011612.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Thickness);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Segments(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                // Segments is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Segments);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FixedToSegments(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.FixedToSegments);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FillPercent(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                    // The new value is read from stack slot 2, after the object in slot 1, using
                    // xlua_tointeger.
                    gen_to_be_invoked.FillPercent = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because they leave no results for Lua.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Fill(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                    // lua_toboolean follows Lua truthiness: nil and false give false, while any
                    // other value, including 0 and the empty string, gives true.
                    gen_to_be_invoked.Fill = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Thickness(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                    // The Lua number is narrowed to float, so precision beyond single precision is
                    // lost on assignment.
                    gen_to_be_invoked.Thickness = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Segments(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                    // Segments is read from stack slot 2 as an integer in the same way FillPercent
                    // is.
                    gen_to_be_invoked.Segments = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FixedToSegments(System.IntPtr L)
        {
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.UICircle gen_to_be_invoked = (UnityEngine.UI.Extensions.UICircle)translator.FastGetCSObj(L, 1);
                    // The same Lua truthiness applies here, so assigning 0 from Lua sets
                    // FixedToSegments to true.
                    gen_to_be_invoked.FixedToSegments = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
