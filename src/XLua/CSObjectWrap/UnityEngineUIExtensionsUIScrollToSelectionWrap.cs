/*
 * Binds UnityEngine.UI.Extensions.UIScrollToSelection for Lua through xLua. On instances it
 * exposes only an IsNull method, and on the class it adds a creator and an UnderlyingSystemType
 * entry. __Register sets up both tables, and the callbacks do the work when Lua calls them.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUIScrollToSelectionWrap
    {
		public UnityEngineUIExtensionsUIScrollToSelectionWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 1, 0, 0 match the lone IsNull method and the absence of getters and
			// setters.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelection), L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelection), L, translator, null, null, null, null, null);
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelection), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UIScrollToSelection));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UIScrollToSelection), L, translator);
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

			try
			{
				// Construction succeeds only when the stack holds exactly one value; any extra
				// argument falls through to the invalid-arguments error.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
				    UnityEngine.UI.Extensions.UIScrollToSelection obj = new UnityEngine.UI.Extensions.UIScrollToSelection();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}

			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UIScrollToSelection constructor!");
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_IsNull(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UIScrollToSelection gen_to_be_invoked = (UnityEngine.UI.Extensions.UIScrollToSelection)translator.FastGetCSObj(L, 1);
			
            try {
				{
					 bool gen_ret = gen_to_be_invoked.IsNull(  );
					// The bool from IsNull becomes a Lua boolean, and returning 1 tells Lua one
					// result is waiting on the stack.
					LuaDLL.Lua.lua_pushboolean(L, gen_ret);
					
					
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		
		
		
		
    }
}
