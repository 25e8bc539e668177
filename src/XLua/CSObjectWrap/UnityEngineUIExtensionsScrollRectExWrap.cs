/*
 * Binds ScrollRectEx to Lua through XLua, exposing its drag and scroll handlers, IsNull, and two
 * helpers from ScrollRectExtensions that scripts call as if they were instance methods. __Register
 * fills the instance method table and then the class table; each callback takes the receiver from
 * Lua stack slot 1 and any argument from slot 2, calls into C#, and returns the number of values
 * it pushed. No instance getters or setters are registered here, so these eight names are the
 * whole member table this wrapper adds. Exceptions raised inside a try become Lua errors with the
 * exception text.
 */
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UnityEngineUIExtensionsScrollRectExWrap
    {
        /// <summary>
        /// Registers instance methods first, then the class table; each Begin/End pair brackets one
        /// phase, and the counts given to each Begin must match what is registered before its End.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 8, 0 and 0 equal the methods, getters and setters registered next; update them
            // with any change to the list below.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollRectEx), L, translator, 0, 8, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnInitializePotentialDrag", _m_OnInitializePotentialDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDrag", _m_OnDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBeginDrag", _m_OnBeginDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEndDrag", _m_OnEndDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnScroll", _m_OnScroll);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // ScrollToTop and ScrollToBottom are declared in ScrollRectExtensions, not on
            // ScrollRectEx; registering them here lets a script write obj:ScrollToTop() on this
            // type.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollToTop", _m_ScrollToTop);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollToBottom", _m_ScrollToBottom);
            
            
			
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ScrollRectEx), L, translator, null, null,
			    null, null, null);

            // __CreateInstance answers calls on the class table; the 1 counts the
            // UnderlyingSystemType field registered below.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ScrollRectEx), L, __CreateInstance, 1, 0, 0);
			
			
            // Makes the System.Type available on the class so scripts can pass it to C# calls that
            // expect a type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ScrollRectEx));
			
			
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ScrollRectEx), L, translator);
        }

		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a bare call, with the class table alone in slot 1, constructs an object;
                // any argument leads to the invalid-arguments error below.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_ret = new UnityEngine.UI.Extensions.ScrollRectEx();
                    translator.Push(L, __cl_gen_ret);
                    // Returns 1 because one value, the new object, was pushed.
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // String concatenation embeds the exception's ToString, stack trace included, in
                // the Lua error.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when the argument count is not 1; luaL_error turns the message into a Lua
            // error for the caller.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ScrollRectEx constructor!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnInitializePotentialDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 must hold the ScrollRectEx, so these are called with a colon: obj:OnDrag(e)
            // puts obj in slot 1 and e in slot 2.
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    // The translator converts the slot 2 value to PointerEventData, so a script
                    // can pass an event object it obtained from C# and drive the handler directly.
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    __cl_gen_to_be_invoked.OnInitializePotentialDrag( eventData );
                    
                    
                    
                    // The handler is void, so no results are returned.
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    // Same slot layout as OnInitializePotentialDrag; only the forwarded handler
                    // differs.
                    __cl_gen_to_be_invoked.OnDrag( eventData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnBeginDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    // OnBeginDrag reads its event from slot 2 in the same way before forwarding
                    // it.
                    __cl_gen_to_be_invoked.OnBeginDrag( eventData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnEndDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    // Any exception thrown by OnEndDrag is caught below and raised as a Lua error.
                    __cl_gen_to_be_invoked.OnEndDrag( eventData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnScroll(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    // OnScroll also takes a PointerEventData, converted from slot 2 like the drag
                    // handlers.
                    __cl_gen_to_be_invoked.OnScroll( eventData );
                    
                    
                    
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
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    
                    // IsNull takes no arguments, so only slot 1 is read.
                    bool __cl_gen_ret = __cl_gen_to_be_invoked.IsNull(  );
                    // Returns 1 so the script receives the boolean from IsNull.
                    XLua.LuaDLL.Lua.lua_pushboolean(L, __cl_gen_ret);
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ScrollToTop(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    
                    // The extension method is called statically with the wrapped object as its
                    // first argument; no other stack slots are read.
                    UnityEngine.UI.Extensions.ScrollRectExtensions.ScrollToTop( __cl_gen_to_be_invoked );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ScrollToBottom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ScrollRectEx __cl_gen_to_be_invoked = (UnityEngine.UI.Extensions.ScrollRectEx)translator.FastGetCSObj(L, 1);
            try {
                
            
            {
                    
                    // Mirrors ScrollToTop, forwarding the object to
                    // ScrollRectExtensions.ScrollToBottom and returning no results.
                    UnityEngine.UI.Extensions.ScrollRectExtensions.ScrollToBottom( __cl_gen_to_be_invoked );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
    }
}
