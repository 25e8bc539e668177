/*
 * Registers ScrollRectExtensions with XLua only as a class table carrying UnderlyingSystemType: no
 * instance members are listed, and calling the class from Lua always raises an error because no
 * constructor is exposed. Its ScrollToTop and ScrollToBottom reach scripts through the
 * ScrollRectEx wrapper instead.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineUIExtensionsScrollRectExtensionsWrap
    {
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four counts are 0 because nothing is registered before EndObjectRegister.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollRectExtensions), L, translator, 0, 0, 0, 0, -1);
            
            
            
			
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollRectExtensions), L, translator, null, null,
			    null, null, null);

            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ScrollRectExtensions), L, __CreateInstance, 1, 0, 0);
			
			
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ScrollRectExtensions));
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ScrollRectExtensions), L, translator);
        }

        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            return XLua.LuaDLL.Lua.luaL_error(L, "UnityEngine.UI.Extensions.ScrollRectExtensions does not have a constructor!");
        }
        
    }
}
