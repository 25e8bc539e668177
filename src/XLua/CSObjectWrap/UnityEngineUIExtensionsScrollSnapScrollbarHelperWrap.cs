/*
 * Exposes ScrollSnapScrollbarHelper to Lua through xLua. __Register builds the per-object method
 * table with six callbacks and a class table whose constructor is __CreateInstance. Each method
 * callback looks up the ObjectTranslator for the Lua state, reads the receiver from stack slot 1
 * and any argument from slot 2, calls the C# member, and returns how many values it pushed. A C#
 * exception thrown during the call is turned into a Lua error through luaL_error, so scripts see
 * it as an ordinary Lua error. None of these callbacks is reachable from Lua until __Register has
 * bound them to that state.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsScrollSnapScrollbarHelperWrap 
    {
                
        public UnityEngineUIExtensionsScrollSnapScrollbarHelperWrap()
        {
		} 
        
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			// The 6 passed here is the method count and matches the six RegisterFunc calls below,
			// so keep the two in step when a method is added or removed.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper), L, translator, 0, 6, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBeginDrag",_m_OnBeginDrag );
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDrag",_m_OnDrag );
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEndDrag",_m_OnEndDrag );
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerDown",_m_OnPointerDown );
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerUp",_m_OnPointerUp );
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull",_m_IsNull );
			
			
			// The nulls mean no extra metamethod, getter, setter or index fallback handlers are
			// attached to instances.
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper), L, translator, null, null, null, null, null);

			// The field count of 1 matches the single class-level entry, UnderlyingSystemType,
			// registered next.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper), L, __CreateInstance, 1, 0, 0);
			// Lets Lua code read the System.Type of the wrapped class from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper));
			
			
            
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper), L, translator);
        }
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
				// The one value on the stack is the class table the call was made on, so a count
				// of exactly one means a call with no arguments, which matches the parameterless
				// constructor; any other count falls through to the error below.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_ret = new UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// Covers failures in the constructor or in pushing the new object, and reports
				// them as a Lua error carrying the exception text.
				return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached only when the argument count is not exactly one.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnBeginDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, so Lua must use colon syntax, as in
            // obj:OnBeginDrag(data), or pass the object explicitly as the first argument.
            UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                // The event data is read from slot 2 and converted to PointerEventData before the
                // call.
                UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                gen_to_be_invoked.OnBeginDrag( data );
                
                
                
                // Returning 0 tells Lua that no values were pushed, because the C# method returns
                // nothing.
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Same receiver lookup as the other callbacks; slot 1 must hold the wrapped helper.
            UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Forwards the drag update with the event data taken from slot 2.
                gen_to_be_invoked.OnDrag( data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnEndDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Forwards the end of the drag with the event data from slot 2; like the other
                // void calls it yields no Lua results.
                gen_to_be_invoked.OnEndDrag( data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPointerDown(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Forwards the pointer press with the event data from slot 2.
                gen_to_be_invoked.OnPointerDown( data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnPointerUp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                // Forwards the pointer release with the event data from slot 2.
                gen_to_be_invoked.OnPointerUp( data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollSnapScrollbarHelper)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    // The C# bool is pushed as a Lua boolean, and the return of 1 below reports
                    // that single value.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
    }
}
