/*
 * Exposes ReorderableListElement to Lua. The instance table receives five methods: three drag
 * handlers, Init and IsNull. It also receives getters and setters for three boolean flags. The
 * class table gets a constructor and an UnderlyingSystemType entry. Each drag handler forwards a
 * PointerEventData from Lua to the element, and Init hands the element a ReorderableList. Every
 * callback finds the translator for L, reads its target from slot 1 and any argument from slot 2,
 * and returns the number of values it left on the stack. C# exceptions become Lua errors carrying
 * the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using UnityEngine;
	using UnityEngine.EventSystems;
	using LuaAPI = XLua.LuaDLL.Lua;
	
    public class UnityEngineUIExtensionsReorderableListElementWrap
    {
		public UnityEngineUIExtensionsReorderableListElementWrap()
		{
		}
		
		public static void __Register(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts are no meta slots, five methods, three getters and three setters, one for
			// each RegisterFunc line of that kind below. Adding a read-write property means
			// raising both the getter and the setter count.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ReorderableListElement), L, translator, 0, 5, 3, 3, -1);
			// Method names are registered exactly as the C# members are spelled, so Lua calls
			// element:OnBeginDrag(data) with the element in slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBeginDrag", _m_OnBeginDrag);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDrag", _m_OnDrag);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEndDrag", _m_OnEndDrag);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsGrabbable", _g_get_IsGrabbable);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsTransferable", _g_get_IsTransferable);
			// isDroppableInSpace keeps its lower-case first letter, and Lua keys are case
			// sensitive, so Lua code must use that exact spelling.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "isDroppableInSpace", _g_get_isDroppableInSpace);
			// Setters reuse the getter names but sit in the setter slot, so reading and writing
			// element.IsGrabbable reach different callbacks.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsGrabbable", _s_set_IsGrabbable);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsTransferable", _s_set_IsTransferable);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "isDroppableInSpace", _s_set_isDroppableInSpace);
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ReorderableListElement), L, translator, null, null, null, null, null);
			// The 1 is the class-field count and matches the single RegisterObject call below,
			// which stores the System.Type under UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ReorderableListElement), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ReorderableListElement));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ReorderableListElement), L, translator);
		}
		
		/// <summary>
		/// MonoPInvokeCallback lets this static method be handed to native Lua as a function
		/// pointer under ahead-of-time compilation.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
		private static int __CreateInstance(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try {
			    // Exactly one value on the stack builds a new element. With any other count, for
			    // example two, the code skips this block and raises the invalid-arguments error.
			    if(LuaAPI.lua_gettop(L) == 1)
			    {
					UnityEngine.UI.Extensions.ReorderableListElement gen_ret = new UnityEngine.UI.Extensions.ReorderableListElement();
					translator.Push(L, gen_ret);
			        return 1;
			    }
			}
			catch(Exception gen_e) {
				// luaL_error raises a Lua error with the exception text, so the C# failure is
				// reported in the calling Lua code.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ReorderableListElement constructor!");
		}
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnBeginDrag(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // Slot 2 must hold the PointerEventData for this drag step, and GetObject
                    // converts it before the handler runs.
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    gen_to_be_invoked.OnBeginDrag( eventData );
                    
                    
                    
                    // The handler returns nothing, so the callback pushes nothing and returns 0.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnDrag(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // This handler uses the same argument layout as OnBeginDrag: the element in
                    // slot 1 and the event data in slot 2.
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    gen_to_be_invoked.OnDrag( eventData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnEndDrag(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The argument layout again matches the other drag handlers, with the
                    // PointerEventData read from slot 2.
                    UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
                    
                    gen_to_be_invoked.OnEndDrag( eventData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The list to attach comes from slot 2, converted to ReorderableList before
                    // Init is called.
                    UnityEngine.UI.Extensions.ReorderableList _List = (UnityEngine.UI.Extensions.ReorderableList)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ReorderableList));
                    
                    gen_to_be_invoked.Init( _List );
                    
                    
                    
                    // Init returns nothing, so no value goes back to Lua.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
		    try {
            
            
                
                {
                    // The boolean result is pushed onto the Lua stack, and the 1 returned tells
                    // Lua to take that one value.
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsGrabbable(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
                // lua_pushboolean turns the flag into a Lua true or false, and returning 1 hands
                // Lua that single value.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsGrabbable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsTransferable(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
                // Like IsGrabbable, the flag reaches Lua as a native boolean rather than through
                // translator.Push.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.IsTransferable);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_isDroppableInSpace(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
                // The getter reads the field under its lower-case name and pushes it as a Lua
                // boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.isDroppableInSpace);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IsGrabbable(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: only nil and false give false. Assigning 0
                // from Lua therefore sets IsGrabbable to true.
                gen_to_be_invoked.IsGrabbable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_IsTransferable(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
                // The value uses the same conversion as IsGrabbable. A missing or nil value in
                // slot 2 stores false.
                gen_to_be_invoked.IsTransferable = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_isDroppableInSpace(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                UnityEngine.UI.Extensions.ReorderableListElement gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableListElement)translator.FastGetCSObj(L, 1);
                // The truthiness rule applies here too, and the setter returns 0 because nothing
                // is pushed back to Lua.
                gen_to_be_invoked.isDroppableInSpace = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
