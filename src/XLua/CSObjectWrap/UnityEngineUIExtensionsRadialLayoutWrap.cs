/*
 * Exposes UnityEngine.UI.Extensions.RadialLayout to Lua through xLua. Its four layout methods and
 * IsNull are registered as methods, and fDistance, MinAngle, MaxAngle and StartAngle as float
 * properties that Lua can read and write. After __Register fills the Lua-side tables, each static
 * callback finds the state's ObjectTranslator, takes the target from stack slot 1 and any new
 * value from slot 2, and reports how many results it pushed. Floats cross as Lua numbers: widened
 * to double on the way out and narrowed back by a cast on the way in.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// No instance state; the static members do all the work.
    /// </summary>
    public class UnityEngineUIExtensionsRadialLayoutWrap 
    {
        public UnityEngineUIExtensionsRadialLayoutWrap()
        {
        }
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 5, 4 and 4 match the five methods, four getters and four setters
            // registered below, so change them together with those registrations.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.RadialLayout), L, translator, 0, 5, 4, 4, -1);
            // The four layout methods take nothing beyond the receiver and return nothing to Lua.
            // The wrappers impose no call order among them, leaving that to the Lua caller.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLayoutHorizontal", _m_SetLayoutHorizontal);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLayoutVertical", _m_SetLayoutVertical);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateLayoutInputVertical", _m_CalculateLayoutInputVertical);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CalculateLayoutInputHorizontal", _m_CalculateLayoutInputHorizontal);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            
            
            // Each property is registered under the same name in both the getter and the setter
            // table, making it a read-write field from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "fDistance", _g_get_fDistance);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MinAngle", _g_get_MinAngle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MaxAngle", _g_get_MaxAngle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StartAngle", _g_get_StartAngle);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "fDistance", _s_set_fDistance);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MinAngle", _s_set_MinAngle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MaxAngle", _s_set_MaxAngle);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "StartAngle", _s_set_StartAngle);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.RadialLayout), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor entry, and the 1 counts the single
            // UnderlyingSystemType class entry.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.RadialLayout), L, __CreateInstance, 1, 0, 0);
            
			
			
            // Gives Lua the System.Type for RadialLayout on the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.RadialLayout));
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.RadialLayout), L, translator);
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack holding exactly one value builds a RadialLayout. Any other count
                // goes to the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.UI.Extensions.RadialLayout gen_ret = new UnityEngine.UI.Extensions.RadialLayout();
                    // The new object is pushed back, and the returned 1 counts it as the single
                    // result.
                    translator.Push(L, gen_ret);
				    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises the Lua error and does not return normally, so the return only
                // satisfies the int signature.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.RadialLayout constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLayoutHorizontal(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver comes from slot 1, which is where Lua's colon syntax puts it, as in
            // layout:SetLayoutHorizontal().
            UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // Any exception thrown inside the layout call lands in the catch below and
                    // surfaces in Lua as an error.
                    gen_to_be_invoked.SetLayoutHorizontal(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLayoutVertical(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // Same shape as SetLayoutHorizontal: no arguments are read and no results are
                    // pushed.
                    gen_to_be_invoked.SetLayoutVertical(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateLayoutInputVertical(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // Nothing past slot 1 is read, so extra arguments passed from Lua are ignored.
                    gen_to_be_invoked.CalculateLayoutInputVertical(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CalculateLayoutInputHorizontal(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // Returns 0 after the call, so Lua receives no values from it.
                    gen_to_be_invoked.CalculateLayoutInputHorizontal(  );
                    
                    
                    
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
            UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                    // IsNull's bool is pushed as a Lua boolean, the only result.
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
        static int _g_get_fDistance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // lua_pushnumber widens the float exactly to a double, so Lua sees the float's own
                // value; for example, a stored 0.1f reads as about 0.100000001490116.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.fDistance);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MinAngle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // MinAngle leaves the same way, as one Lua number.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MinAngle);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_MaxAngle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.MaxAngle);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StartAngle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // On success each getter leaves exactly one value, hence the return 1 after the
                // try.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.StartAngle);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_fDistance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double and the cast narrows it to float, so assigning 0.1
                // stores 0.1f. A value that is neither a number nor a numeric string reads as 0,
                // while a string such as "2.5" converts to 2.5.
                gen_to_be_invoked.fDistance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MinAngle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // The number is stored as given: this wrapper applies no range check and does not
                // compare it with MaxAngle.
                gen_to_be_invoked.MinAngle = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_MaxAngle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // Same conversion as MinAngle; since the wrapper does not order the two, Lua may
                // set either one first.
                gen_to_be_invoked.MaxAngle = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_StartAngle(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.RadialLayout gen_to_be_invoked = (UnityEngine.UI.Extensions.RadialLayout)translator.FastGetCSObj(L, 1);
                // The number is narrowed to float like the other setters; a Lua value of 45 is
                // stored as 45f.
                gen_to_be_invoked.StartAngle = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
		
		
		
		
    }
}
