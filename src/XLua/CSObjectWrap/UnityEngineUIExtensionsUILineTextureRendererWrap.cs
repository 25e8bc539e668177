/*
 * Exposes UILineTextureRenderer to Lua through xLua. __Register builds the Lua-side member tables,
 * and the other members are static callbacks that Lua invokes with a raw state pointer. Each
 * callback finds the ObjectTranslator for that state, takes the target component from stack slot
 * 1, converts any further slots to C# values, performs one call or property access, and pushes the
 * result. The int a callback returns is the number of values it left for Lua. C# exceptions are
 * turned into Lua errors prefixed with "c# exception:".
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no fields, so all per-call data travels on the Lua stack. The callbacks are private,
    /// so Lua reaches them only through the tables __Register fills.
    /// </summary>
    public class UnityEngineUIExtensionsUILineTextureRendererWrap 
    {
        /// <summary>
        /// Nothing needs initialising because every member Lua uses is static.
        /// </summary>
        public UnityEngineUIExtensionsUILineTextureRendererWrap()
        {
		}
		
		
        /// <summary>
        /// Fills the instance-side tables first (methods, then getters, then setters) and closes
        /// them with EndObjectRegister. It then builds the class table holding the constructor and
        /// the UnderlyingSystemType field. Each Begin call is matched by its End before the next
        /// block starts.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator is looked up by state pointer, so each Lua state uses the converter
			// that belongs to it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 0, 2, 6, 6 arguments agree with what is registered below: no metamethods, two
			// methods, six getters and six setters. Adding or removing a member means changing
			// these counts too.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UILineTextureRenderer), L, translator, 0, 2, 6, 6, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RotatePointAroundPivot", _m_RotatePointAroundPivot);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			// Getters and setters share the same Lua names. Reading obj.uvRect in Lua goes to
			// _g_get_uvRect, and assigning it goes to _s_set_uvRect.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "uvRect", _g_get_uvRect);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Points", _g_get_Points);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LineThickness", _g_get_LineThickness);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UseMargins", _g_get_UseMargins);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Margin", _g_get_Margin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "relativeSize", _g_get_relativeSize);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "uvRect", _s_set_uvRect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Points", _s_set_Points);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LineThickness", _s_set_LineThickness);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "UseMargins", _s_set_UseMargins);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Margin", _s_set_Margin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "relativeSize", _s_set_relativeSize);
            
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UILineTextureRenderer), L, translator, null, null, null, null, null);

			// The 1 matches the single class field registered next, and the zeros mean no static
			// getters or setters. __CreateInstance is handed over as the constructor callback.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UILineTextureRenderer), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code get the System.Type of the wrapped component from its class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UILineTextureRenderer));
			
            
			
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UILineTextureRenderer), L, translator);
        }

        /// <summary>
        /// The attribute marks the static method for use as a native callback, which ahead-of-time
        /// compiled builds need in order to pass it to the Lua runtime.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
				// When Lua calls the class with no arguments, only the class table is on the
				// stack, so a top of 1 selects the parameterless constructor. A call such as
				// Cls(5) gives a top of 2 and falls through to the invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UI.Extensions.UILineTextureRenderer gen_ret = new UnityEngine.UI.Extensions.UILineTextureRenderer();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Concatenating the exception uses its ToString, so Lua receives the type, message
				// and stack trace.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached whenever the argument count does not match the one constructor exposed.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UILineTextureRenderer constructor!");
            
        }
        
		
        
		/// <summary>
		/// Lua calls this as obj:RotatePointAroundPivot(point, pivot, angle). Slot 1 holds the
		/// component, slots 2 to 4 are read as Vector3 values, and the resulting Vector3 is pushed
		/// as the single return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RotatePointAroundPivot(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// FastGetCSObj fetches the C# object behind slot 1, and the cast requires that object
			// to be this component type.
			UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
            try {
                
			        // Each Get fills a Vector3 from the Lua value in its slot, so arguments must
			        // arrive in the order point, pivot, angle.
			        UnityEngine.Vector3 _point;translator.Get(L, 2, out _point);
			        UnityEngine.Vector3 _pivot;translator.Get(L, 3, out _pivot);
			        UnityEngine.Vector3 _angle;translator.Get(L, 4, out _angle);
                    UnityEngine.Vector3 gen_ret = gen_to_be_invoked.RotatePointAroundPivot( _point, _pivot, _angle );
                    // The Vector3-specific push is used for this struct result instead of the
                    // generic Push.
                    translator.PushUnityEngineVector3(L, gen_ret);
                return 1;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Passes the component from slot 1 to UnityEngineObjectExtention.IsNull and hands its bool
        /// back to Lua as a boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
            try {
                
                    bool gen_ret = UnityEngineObjectExtention.IsNull( gen_to_be_invoked );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Getters read only the object in slot 1 and return 1, because they push exactly one
        /// value, the property's current value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_uvRect(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // uvRect is a Rect struct and goes through the generic Push.
			        translator.Push(L, gen_to_be_invoked.uvRect);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Points(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // The Vector2 array is pushed as one Lua value through the generic Push, and
			        // the translator decides how Lua sees it.
			        translator.Push(L, gen_to_be_invoked.Points);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LineThickness(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // lua_pushnumber takes a double, so the float widens without loss; for
			        // example, 2.5f arrives in Lua as 2.5.
			        LuaAPI.lua_pushnumber(L, gen_to_be_invoked.LineThickness);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_UseMargins(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        LuaAPI.lua_pushboolean(L, gen_to_be_invoked.UseMargins);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Margin(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // Margin is a Vector2, so it uses the Vector2-specific push.
			        translator.PushUnityEngineVector2(L, gen_to_be_invoked.Margin);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_relativeSize(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // relativeSize reaches Lua as a plain boolean, not as a wrapped object.
			        LuaAPI.lua_pushboolean(L, gen_to_be_invoked.relativeSize);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setters read the new value from slot 2 and return 0, since an assignment leaves nothing
        /// for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_uvRect(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // The Rect is filled from the Lua value in slot 2 before it is assigned to the
			        // component.
			        UnityEngine.Rect _uvRect;translator.Get(L, 2, out _uvRect);
			        gen_to_be_invoked.uvRect = _uvRect;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Points(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // GetObject converts the Lua value in slot 2 to the requested array type, and
			        // the cast returns it as Vector2[].
			        gen_to_be_invoked.Points = (UnityEngine.Vector2[])translator.GetObject(L, 2, typeof(UnityEngine.Vector2[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LineThickness(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // lua_tonumber yields a double, and a value that is neither a number nor a
			        // numeric string yields 0, so obj.LineThickness = {} sets 0. The cast then
			        // narrows the double to the nearest float.
			        gen_to_be_invoked.LineThickness = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_UseMargins(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // lua_toboolean follows Lua truthiness: only nil and false give false.
			        // Assigning 0 from Lua therefore sets UseMargins to true.
			        gen_to_be_invoked.UseMargins = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_Margin(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // The Vector2 is filled from slot 2 and then assigned as a whole.
			        UnityEngine.Vector2 _Margin;translator.Get(L, 2, out _Margin);
			        gen_to_be_invoked.Margin = _Margin;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_relativeSize(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UILineTextureRenderer gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineTextureRenderer)translator.FastGetCSObj(L, 1);
			        // The same truthiness rule applies here: any value other than nil or false
			        // turns relativeSize on.
			        gen_to_be_invoked.relativeSize = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
