/*
 * Binds ScrollPositionController to Lua through XLua: __Register builds the tables a script sees
 * for this type, and each static callback below is what a Lua method call, field read or field
 * assignment lands on. Every callback finds the translator for the Lua state, reads the target
 * object from stack slot 1 and any arguments from slot 2 onward, calls the C# member, pushes any
 * result and returns how many values it pushed. Exceptions thrown inside a try reach the script as
 * Lua errors carrying the exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineUIExtensionsScrollPositionControllerWrap
    {
        /// <summary>
        /// Runs in two phases, instance members first and then the class table, each bracketed by a
        /// Begin and an End call; the counts passed to each Begin describe what is registered
        /// between it and its End.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 3, 2 and 2 equal the methods, getters and setters registered next; change them
            // together with the list when members are added or removed.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollPositionController), L, translator, 0, 3, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetDataCount", _m_SetDataCount);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollTo", _m_ScrollTo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // A getter and a setter share each name, so a script reads and assigns
            // obj.OnUpdatePosition as if it were a plain field.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnUpdatePosition", _g_get_OnUpdatePosition);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnItemSelected", _g_get_OnItemSelected);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnUpdatePosition", _s_set_OnUpdatePosition);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnItemSelected", _s_set_OnItemSelected);
            
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollPositionController), L, translator, null, null,
			    null, null, null);

            // __CreateInstance becomes the constructor Lua reaches by calling the class; the 1
            // counts the single class field registered below.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ScrollPositionController), L, __CreateInstance, 1, 0, 0);
			
			
            // Exposes the System.Type so scripts can hand it to C# APIs that take a type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ScrollPositionController));
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ScrollPositionController), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Slot 1 holds the class table of the call, so a top of 1 means no constructor
                // arguments; any other count skips this block and ends in the invalid-arguments
                // error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_ret = new UnityEngine.UI.Extensions.ScrollPositionController();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // Concatenation uses the exception's ToString, so the error text carries the type,
                // message and stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ScrollPositionController constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetDataCount(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver, so Lua calls this with a colon, obj:SetDataCount(n), which
            // places obj in slot 1 and n in slot 2.
            UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    int dataCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    
                    __cl_gen_to_be_invoked.SetDataCount( dataCount );
                    
                    
                    
                    // Returns 0 because the C# method is void and nothing was pushed.
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ScrollTo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    int index = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    // Lua numbers are doubles and are narrowed to float here, so obj:ScrollTo(4,
                    // 0.35) passes index 4 and the float nearest 0.35; a value Lua cannot convert
                    // to a number reads as 0.
                    float time = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 3);
                    
                    __cl_gen_to_be_invoked.ScrollTo( index, time );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsNull(  );
                    // The bool is pushed and 1 returned, so the script receives one boolean.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnUpdatePosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
            
			
                    // One value was pushed, which is why 1 is returned after the try.
                    translator.Push(L, __cl_gen_to_be_invoked.OnUpdatePosition);
                
            } catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_OnItemSelected(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
            
			
                    translator.Push(L, __cl_gen_to_be_invoked.OnItemSelected);
                
            } catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnUpdatePosition(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
				// Slot 2 holds the assigned value; GetObject converts it to the nested
				// UpdatePositionEvent type before it is stored in the property.
				__cl_gen_to_be_invoked.OnUpdatePosition = (UnityEngine.UI.Extensions.ScrollPositionController.UpdatePositionEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ScrollPositionController.UpdatePositionEvent));
            } catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
			// Setters push nothing, so the result count is 0.
			return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_OnItemSelected(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ScrollPositionController __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollPositionController)translator.FastGetCSObj(L, 1);
				__cl_gen_to_be_invoked.OnItemSelected = (UnityEngine.UI.Extensions.ScrollPositionController.ItemSelectedEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ScrollPositionController.ItemSelectedEvent));
            } catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
			return 0;
        }
        
    }
}
