/*
 * Exposes UILineConnector to Lua with hand-written xLua callbacks. __Register first builds the
 * instance side: the IsNull method, plus a getter and a setter for transforms. It then builds the
 * class side: the __CreateInstance constructor and an UnderlyingSystemType field. Each callback
 * looks up the ObjectTranslator for its Lua state, reads the target object from stack index 1, and
 * returns the number of values it pushed. Any C# exception is turned into a Lua error whose text
 * begins with "c# exception:".
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    public class UnityEngineUIExtensionsUILineConnectorWrap
    {
        
        public UnityEngineUIExtensionsUILineConnectorWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator match the registrations that follow: one method, one
            // getter and one setter. Adding or removing a registration means changing them to
            // match.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UILineConnector), L, translator, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "transforms", _g_get_transforms);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "transforms", _s_set_transforms);
			
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UILineConnector), L, translator, null, null, null, null, null);

            // Registers __CreateInstance as the constructor; the count of 1 matches the single
            // class-level field, UnderlyingSystemType, registered next.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UILineConnector), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UILineConnector));
			
			
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UILineConnector), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // Only a call with exactly one value on the stack builds an object; any other
                // count falls through to the invalid-arguments error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.UILineConnector gen_ret = new UnityEngine.UI.Extensions.UILineConnector();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UILineConnector constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Stack index 1 holds the receiver, which is how a Lua call like obj:IsNull() passes
            // it.
            UnityEngine.UI.Extensions.UILineConnector gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineConnector)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                	
                {
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    // One boolean is pushed here, which is why the method returns 1.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_transforms(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UnityEngine.UI.Extensions.UILineConnector gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineConnector)translator.FastGetCSObj(L, 1);
                // The return of 1 below tells Lua that this single pushed value is the getter's
                // result.
                translator.Push(L, gen_to_be_invoked.transforms);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_transforms(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UnityEngine.UI.Extensions.UILineConnector gen_to_be_invoked = (UnityEngine.UI.Extensions.UILineConnector)translator.FastGetCSObj(L, 1);
                // The new value comes from stack index 2 and is converted to RectTransform[] by
                // the translator; a setter pushes nothing, hence the return of 0.
                gen_to_be_invoked.transforms = (UnityEngine.RectTransform[])translator.GetObject(L, 2, typeof(UnityEngine.RectTransform[]));
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
