/*
 * Exposes WindowNodeInitParam to Lua through xLua. __Register installs the instance getters and
 * setters, plus a class table whose call goes to __CreateInstance. Each callback reads its
 * arguments from the Lua stack and converts them through the ObjectTranslator found for that Lua
 * state. It then pushes any result back and returns the number of values pushed. Every callback
 * catches C# exceptions and re-raises them as Lua errors, so a failure never unwinds through
 * native code. WindowName and WindowAssetName get only getters, so Lua has no registered way to
 * assign them.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class WindowNodeInitParamWrap 
    {
		public WindowNodeInitParamWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
		{
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The last two counts, 9 and 7, match the getters and setters registered below. Keep
			// them in step with those lists when a property is added or removed.
			Utils.BeginObjectRegister(typeof(WindowNodeInitParam), L, translator, 0, 0, 9, 7);
			
			
			
			// Each getter is keyed by the property name Lua uses on an instance, so obj.WindowName
			// in Lua routes to _g_get_WindowName.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "WindowName", _g_get_WindowName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WindowAssetName", _g_get_WindowAssetName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NodeType", _g_get_NodeType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "WindowData", _g_get_WindowData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "LoadComplatedCallBack", _g_get_LoadComplatedCallBack);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ParentNode", _g_get_ParentNode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NearNode", _g_get_NearNode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NearNodeIsPreNode", _g_get_NearNodeIsPreNode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsMatchIphoneX", _g_get_IsMatchIphoneX);
            
            // Setters are registered under the same names as their getters, so reads and writes of
            // one property resolve to separate callbacks.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NodeType", _s_set_NodeType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "WindowData", _s_set_WindowData);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "LoadComplatedCallBack", _s_set_LoadComplatedCallBack);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ParentNode", _s_set_ParentNode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NearNode", _s_set_NearNode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NearNodeIsPreNode", _s_set_NearNodeIsPreNode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsMatchIphoneX", _s_set_IsMatchIphoneX);
            
			// Passing nulls supplies no extra indexer handlers, so only the names registered above
			// resolve on an instance.
			Utils.EndObjectRegister(typeof(WindowNodeInitParam), L, translator, null, null,
			    null, null, null);

		    // The counts 1, 0, 0 match the single class field registered next and the absence of
		    // static getters and setters.
		    Utils.BeginClassRegister(typeof(WindowNodeInitParam), L, __CreateInstance, 1, 0, 0);
			
			
            // Lets Lua code reach the System.Type of WindowNodeInitParam from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WindowNodeInitParam));
			
			
			
			Utils.EndClassRegister(typeof(WindowNodeInitParam), L, translator);
		}
		
		/// <summary>
		/// When Lua calls the class table, stack index 1 holds the table itself, so user arguments
		/// start at index 2. The overload is chosen by argument count. WindowNodeInitParam("Main",
		/// true) gives a top of 3 and takes the first branch. WindowNodeInitParam("Main") gives a
		/// top of 2 and takes the second.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
		{
			
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			
			try {
				
				// The name must be a string or nil, and the flag must be a real boolean. A number
				// passed as the name fails the type test even though lua_tostring could convert
				// it. Such a call falls through to the invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 3 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && XLua.LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
				{
					// For a nil argument, lua_tostring yields no string, so windowName is null and
					// that null goes to the constructor.
					string windowName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
					bool matchIphoneX = XLua.LuaDLL.Lua.lua_toboolean(L, 3);
					
					WindowNodeInitParam result = new WindowNodeInitParam(windowName, matchIphoneX);
					// The new object is pushed as userdata, and 1 tells Lua that one value is
					// returned.
					translator.Push(L, result);
					
					return 1;
				}
				
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 2 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
				{
					string windowName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
					
					WindowNodeInitParam result = new WindowNodeInitParam(windowName);
					translator.Push(L, result);
					
					return 1;
				}
				
			}
			catch(System.Exception e) 
			{
				// The exception text is folded into the Lua error message, so Lua callers see the
				// C# type and stack trace.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			// Reached for any other argument count or type, including a call with no arguments.
			return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to WindowNodeInitParam constructor!");
		}
		
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_WindowName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                // Index 1 is the instance the property was read from. The cast throws if it is not
                // a WindowNodeInitParam, and the catch turns that into a Lua error.
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, obj.WindowName);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_WindowAssetName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, obj.WindowAssetName);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NodeType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // The enum goes through a dedicated push helper rather than the generic Push,
                // which keeps enum values in the form the translator uses for BaseNodeType.
                translator.PushBaseNodeType(L, obj.NodeType);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_WindowData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // WindowData is typed object, so PushAny picks the Lua representation from the
                // runtime type of the stored value.
                translator.PushAny(L, obj.WindowData);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LoadComplatedCallBack(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // Pushes the stored Action<WindowNode> delegate so Lua can read back the callback
                // that was set.
                translator.Push(L, obj.LoadComplatedCallBack);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ParentNode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // ParentNode and NearNode are pushed as objects, so Lua receives the same
                // WindowNode instances referenced by this parameter.
                translator.Push(L, obj.ParentNode);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NearNode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.NearNode);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NearNodeIsPreNode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean rather than userdata, so Lua code can test it directly
                // in conditions.
                XLua.LuaDLL.Lua.lua_pushboolean(L, obj.NearNodeIsPreNode);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsMatchIphoneX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, obj.IsMatchIphoneX);
            } catch (System.Exception e) {
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}
			return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NodeType(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // The value is converted through the translator's enum handling, which reads the
                // value at stack index 2 into a BaseNodeType.
                BaseNodeType value;
				translator.Get(L, 2, out value);
				obj.NodeType = value;
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			// Setters push nothing, so they report zero return values.
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_WindowData(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // Any Lua value is accepted here and stored as its C# object conversion, since the
                // target type is object.
                obj.WindowData = translator.GetObject(L, 2, typeof(object));
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_LoadComplatedCallBack(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // A Lua function at index 2 is converted into an Action<WindowNode>. Later C#
                // invocations of LoadComplatedCallBack then run that Lua function.
                obj.LoadComplatedCallBack = translator.GetDelegate<System.Action<WindowNode>>(L, 2);
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ParentNode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // GetObject converts the value at index 2 to WindowNode, and the cast then types
                // it for the assignment.
                obj.ParentNode = (WindowNode)translator.GetObject(L, 2, typeof(WindowNode));
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NearNode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                obj.NearNode = (WindowNode)translator.GetObject(L, 2, typeof(WindowNode));
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_NearNodeIsPreNode(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // lua_toboolean applies Lua truthiness, so nil and false store false. Any other
                // value, including 0 or an empty string, stores true.
                obj.NearNodeIsPreNode = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsMatchIphoneX(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                WindowNodeInitParam obj = (WindowNodeInitParam)translator.FastGetCSObj(L, 1);
                // The same truthiness rule applies here: assigning 0 from Lua sets IsMatchIphoneX
                // to true, not false.
                obj.IsMatchIphoneX = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
			return 0;
        }
        
    }
}
