/*
 * Exposes the UnityEngine.UI.Extensions.UIImageCrop component to Lua through xLua. __Register
 * builds the metatable for instances, with five methods, the XCrop and YCrop getters and setters,
 * and a class table whose constructor is __CreateInstance. Each callback looks up the
 * ObjectTranslator for the Lua state and reads the target object from stack slot 1. It then
 * forwards the call and returns how many values it pushed back to Lua. Any C# exception raised
 * inside the try blocks is turned into a Lua error carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    /// <summary>
    /// Holds only static callbacks; its single constructor does nothing, and all the work happens
    /// in __Register and the functions it installs.
    /// </summary>
    public class UnityEngineUIExtensionsUIImageCropWrap
    {
        
        public UnityEngineUIExtensionsUIImageCropWrap()
        {
        }
        
        
        /// <summary>
        /// Must run against a live Lua state before scripts can call UIImageCrop members, because
        /// until then Lua has no table binding these names to the callbacks below.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 5, 2 and 2 passed here equal the numbers of methods, getters and setters
            // registered next, so adding or removing a member means changing both places.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UIImageCrop), L, translator, 0, 5, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMaterial", _m_SetMaterial);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValidate", _m_OnValidate);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetXCrop", _m_SetXCrop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetYCrop", _m_SetYCrop);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "XCrop", _g_get_XCrop);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "YCrop", _g_get_YCrop);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "XCrop", _s_set_XCrop);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "YCrop", _s_set_YCrop);
			
			
			// Passing null for every optional hook closes the instance metatable with only the
			// members registered above.
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UIImageCrop), L, translator, null, null, null, null, null);

            // Attaches __CreateInstance as the constructor of the class table, so calling the
            // class from Lua goes through it.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UIImageCrop), L, __CreateInstance, 1, 0, 0);
			// Lets Lua read the System.Type of UIImageCrop from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UIImageCrop));
			
			
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UIImageCrop), L, translator);
        }
        
        /// <summary>
        /// Builds a new UIImageCrop with its parameterless constructor and pushes it to Lua,
        /// returning one result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                // Only a stack of exactly one value is accepted; with any extra arguments the code
                // falls through to the invalid-arguments error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.UIImageCrop gen_ret = new UnityEngine.UI.Extensions.UIImageCrop();
					translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Reports a constructor exception, including its message and stack trace, as a Lua
                // error.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count does not match, so the caller gets an error rather
            // than a nil object.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UIImageCrop constructor!");
            
        }
        
        /// <summary>
        /// Calls SetMaterial on the instance in slot 1 with no arguments and pushes nothing.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetMaterial(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object a Lua method call passes as self, so obj:SetMaterial()
            // resolves here to that C# object.
            UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
			
            try {
            
            
            {
                    
                    gen_to_be_invoked.SetMaterial(  );
                    
                    
                    
                    // Zero tells Lua the call produced no return values.
                    return 0;
                }
                
        }
        catch(System.Exception gen_e) {
            return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
            
        }
        
        /// <summary>
        /// Forwards a Lua call of OnValidate to the instance with no arguments and no return
        /// values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnValidate(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
			
            try {
            
            
            {
                    
                    gen_to_be_invoked.OnValidate(  );
                    
                    
                    
                    return 0;
                }
                
        }
        catch(System.Exception gen_e) {
            return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
            
        }
        
        /// <summary>
        /// Reads the crop amount from slot 2 and passes it to SetXCrop, returning nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetXCrop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
			
            try {
                // lua_tonumber yields 0 for a value that is not a number or numeric string, so a
                // missing or wrong-typed argument sets the crop to 0 instead of raising an error.
                // The Lua double is narrowed to float; for example, 0.1 becomes about 0.100000001.
                float xcrop = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
                {
                    
                    gen_to_be_invoked.SetXCrop( xcrop );
                    
                    
                    
                    return 0;
                }
                
        }
        catch(System.Exception gen_e) {
            return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
            
        }
        
        /// <summary>
        /// Same as SetXCrop but for the vertical crop, with the same float narrowing and zero
        /// default on non-numeric input.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetYCrop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
			
            try {
                float ycrop = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
                {
                    
                    gen_to_be_invoked.SetYCrop( ycrop );
                    
                    
                    
                    return 0;
                }
                
        }
        catch(System.Exception gen_e) {
            return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
        }
            
        }
        
        /// <summary>
        /// Returns the bool from the instance's IsNull method to Lua as one boolean result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                	
                {
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    // The pushed boolean becomes the single value counted by the return of 1.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Reads XCrop from the instance in slot 1 and returns it as a Lua number.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_XCrop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
                // The float property widens to a Lua number, so a value such as 0.25 reaches Lua
                // unchanged.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.XCrop);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result, the number pushed above, is returned to Lua.
            return 1;
        }
        
        /// <summary>
        /// Same as the XCrop getter but reads YCrop.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_YCrop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.YCrop);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Handles assignment obj.XCrop = v from Lua, where slot 1 is the object and slot 2 the new
        /// value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_XCrop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
                // As with SetXCrop, a non-numeric value assigns 0 and the double is narrowed to
                // float.
                gen_to_be_invoked.XCrop = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Handles obj.YCrop = v, with the same zero default on non-numeric input and float
        /// narrowing, and returns no values.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_YCrop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                UnityEngine.UI.Extensions.UIImageCrop gen_to_be_invoked = (UnityEngine.UI.Extensions.UIImageCrop)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.YCrop = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
