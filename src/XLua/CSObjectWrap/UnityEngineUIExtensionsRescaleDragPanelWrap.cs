/*
 * Exposes UnityEngine.UI.Extensions.RescaleDragPanel to Lua through explicit bindings rather than
 * reflection. __Register first builds the instance side, a method table holding OnPointerDown,
 * OnDrag and IsNull. It then builds the class side, which gets __CreateInstance as its constructor
 * and an UnderlyingSystemType field. Each callback looks up the ObjectTranslator for the same Lua
 * state L, reads its arguments from fixed stack slots and calls the C# member. It then returns the
 * count of values it pushed back. Exceptions raised inside the try blocks are turned into Lua
 * errors.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsRescaleDragPanelWrap
    {
		public UnityEngineUIExtensionsRescaleDragPanelWrap()
		{
		}
		
		public static void __Register(IntPtr L)
		{
			// The translator bound to this Lua state maps between Lua values and C# objects, and
			// every callback below fetches it the same way.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.UI.Extensions.RescaleDragPanel);
			// The counts 0, 3, 0, 0 size the instance side for no metamethods, three methods and
			// no getters or setters, so they should track the RegisterFunc calls that follow.
			Utils.BeginObjectRegister(type, L, translator, 0, 3, 0, 0);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerDown", _m_OnPointerDown);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDrag", _m_OnDrag);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// On the class side, __CreateInstance becomes the constructor, and the 1 reserves room
			// for the single class field registered next.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.RescaleDragPanel));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// MonoPInvokeCallback marks each callback so that AOT platforms can hand it to native Lua
        /// as a function pointer.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call that leaves exactly one value on the stack constructs an instance;
                // anything else falls through to the invalid-arguments error.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.RescaleDragPanel gen_ret = new UnityEngine.UI.Extensions.RescaleDragPanel();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error carrying the exception text, so the failure
                // reaches the Lua caller as an ordinary error.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.RescaleDragPanel constructor!");
        }
        
		
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnPointerDown(IntPtr L)
        {
        
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Stack index 1 is the receiver, as passed by a colon call from Lua, and the cast
			// assumes it is a RescaleDragPanel.
			UnityEngine.UI.Extensions.RescaleDragPanel gen_to_be_invoked = (UnityEngine.UI.Extensions.RescaleDragPanel)translator.FastGetCSObj(L, 1);
            try {
            
            
                // Index 2 is converted to PointerEventData; a value of another type makes the cast
                // throw, and the catch turns that into a Lua error.
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                gen_to_be_invoked.OnPointerDown( eventData );
                
                
                
                // The method returns zero results because OnPointerDown gives nothing back to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_OnDrag(IntPtr L)
        {
        
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.RescaleDragPanel gen_to_be_invoked = (UnityEngine.UI.Extensions.RescaleDragPanel)translator.FastGetCSObj(L, 1);
            try {
            
            
                // The argument layout matches OnPointerDown, with the receiver at 1 and the event
                // data at 2.
                UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                gen_to_be_invoked.OnDrag( eventData );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IsNull(IntPtr L)
        {
        
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.RescaleDragPanel gen_to_be_invoked = (UnityEngine.UI.Extensions.RescaleDragPanel)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    // The bool is pushed as a Lua boolean, and it is the one result announced by
                    // returning 1.
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
    
}
