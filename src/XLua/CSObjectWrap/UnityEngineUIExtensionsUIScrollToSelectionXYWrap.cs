/*
 * Binds UnityEngine.UI.Extensions.UIScrollToSelectionXY for Lua with xLua. Instances get an IsNull
 * method and a read/write scrollSpeed property, which is split into a getter callback and a setter
 * callback. The class side adds a creator. Every callback resolves its target from stack slot 1,
 * and the setter reads the new value from slot 2.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUIScrollToSelectionXYWrap
    {
		public UnityEngineUIExtensionsUIScrollToSelectionXYWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 1, 1 line up with the one method, one getter and one setter
			// registered below.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelectionXY), L, translator, 0, 1, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "scrollSpeed", _g_get_scrollSpeed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "scrollSpeed", _s_set_scrollSpeed);
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelectionXY), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelectionXY), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UIScrollToSelectionXY));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelectionXY), L, translator);
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

			try
			{
				// Only a single stack value is accepted; more arguments lead to the
				// invalid-arguments error.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
				    UnityEngine.UI.Extensions.UIScrollToSelectionXY obj = new UnityEngine.UI.Extensions.UIScrollToSelectionXY();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}

			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UIScrollToSelectionXY constructor!");
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_IsNull(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIScrollToSelectionXY gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScrollToSelectionXY)translator.FastGetCSObj(L, 1);
			
            try {
				{
					 bool gen_ret = gen_to_be_invoked.IsNull(  );
					LuaDLL.Lua.lua_pushboolean(L, gen_ret);
					
					
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_scrollSpeed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Both the target lookup and the read sit inside the try, so a failure in either is
            // reported to Lua as an error.
            try {
			    UnityEngine.UI.Extensions.UIScrollToSelectionXY gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScrollToSelectionXY)translator.FastGetCSObj(L, 1);
                // lua_pushnumber widens the float field to a double, so 0.1f arrives in Lua as
                // roughly 0.10000000149.
                LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.scrollSpeed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_scrollSpeed(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UIScrollToSelectionXY gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScrollToSelectionXY)translator.FastGetCSObj(L, 1);
                // lua_tonumber gives a double, which is narrowed to float, so Lua's 0.1 is stored
                // as the nearest float. Under Lua's rules, a value that is neither a number nor a
                // numeric string reads as 0.
                gen_to_be_invoked.scrollSpeed = (float)LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // A setter leaves nothing for Lua, hence zero results.
            return 0;
        }
        
		
    }
}
