/*
 * Exposes the CoverFlowItem component to Lua through xLua by registering a static C# callback for
 * each method, event, property getter and property setter, plus a constructor. Once __Register has
 * run for a Lua state, each Lua call lands in one of these callbacks. The callback looks up that
 * state's ObjectTranslator, reads the target object from stack slot 1 and the arguments from slot
 * 2 onward, and calls the real member. It then pushes any result back and returns how many values
 * it pushed. Every C# exception is caught and turned into a Lua error carrying the exception text,
 * so it never crosses the native boundary.
 */
using System;
using UnityEngine;
using System.Runtime.InteropServices;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state; every member is static except this empty constructor, and all work goes
    /// through the Lua state pointer passed to each callback.
    /// </summary>
    public class CoverFlowItemWrap
    {
        public CoverFlowItemWrap()
        {
        }

        /// <summary>
        /// Builds the Lua-side metatables for CoverFlowItem and must run before Lua code touches
        /// the type, because until then no callback is reachable from that state.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts passed here must match the registrations below: 10 METHOD_IDX entries
            // (eight methods plus the two event accessors), 3 getters and 3 setters.
            Utils.BeginObjectRegister(typeof(CoverFlowItem), L, translator, 0, 10, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetCoverFlow", _m_SetCoverFlow);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelectState", _m_SetSelectState);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerDown", _m_OnPointerDown);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPointerUp", _m_OnPointerUp);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBeginDrag", _m_OnBeginDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnEndDrag", _m_OnEndDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnDrag", _m_OnDrag);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // Events are registered as methods, so Lua subscribes with obj:OnValueChanged('+', fn)
            // and unsubscribes with '-' rather than using C# += syntax.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValueChanged", _e_OnValueChanged);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CenterItemOnClicked", _e_CenterItemOnClicked);
            // Getter and setter names are paired, so each property is both readable and writable
            // from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurveOffSetIndex", _g_get_CurveOffSetIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "CenterOffSet", _g_get_CenterOffSet);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "RealIndex", _g_get_RealIndex);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurveOffSetIndex", _s_set_CurveOffSetIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "CenterOffSet", _s_set_CenterOffSet);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "RealIndex", _s_set_RealIndex);
            
			
			Utils.EndObjectRegister(typeof(CoverFlowItem), L, translator, null, null, null, null, null);
		    // Class-level table: the creator is __CreateInstance, and the single class field is
		    // the UnderlyingSystemType entry registered next, with no static getters or setters.
		    Utils.BeginClassRegister(typeof(CoverFlowItem), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoverFlowItem));
			
			
            Utils.EndClassRegister(typeof(CoverFlowItem), L, translator);
        }

        /// <summary>
        /// Handles CS.CoverFlowItem() from Lua; the attribute lets the callback be called from
        /// native code on ahead-of-time platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
				// A stack depth of exactly 1 means no constructor arguments were given beyond the
				// slot Lua supplies for the call itself; any other count falls through to the
				// invalid-arguments error.
				if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
				{
					CoverFlowItem csObj = new CoverFlowItem();
					// Pushing the new object through the translator lets Lua hold a reference to
					// it, and returning 1 tells Lua one value is on the stack.
					translator.Push(L, csObj);
					return 1;
				}
				
			} catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; returning its result
                // satisfies the C# signature.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to CoverFlowItem constructor!");
            
        }
        
		/// <summary>
		/// Lua call form: item:SetCoverFlow(coverFlow); slot 1 is the item, slot 2 the CoverFlow.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetCoverFlow(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj reads slot 1 before the try block, so a failure here is not turned into
            // the "c# exception:" Lua error below.
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    // GetObject converts slot 2 to a CoverFlow; a nil argument reaches SetCoverFlow as
			    // a null reference.
			    CoverFlow gen_arg0 = (CoverFlow)translator.GetObject(L, 2, typeof(CoverFlow));
				gen_to_be_invoked.SetCoverFlow( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the call produced no return values.
            return 0;
        }
        
		/// <summary>
		/// Forwards item:SetSelectState(flag) to the component.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetSelectState(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    // Lua truthiness applies: nil and false give false, and any other value, including
			    // 0 and the empty string, gives true.
			    bool gen_arg0 = LuaAPI.lua_toboolean(L, 2);
				gen_to_be_invoked.SetSelectState( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// The five pointer and drag callbacks below share one shape: convert slot 2 to
		/// PointerEventData and forward it, which lets Lua code replay or simulate UI input on the
		/// item.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnPointerDown(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    // If slot 2 is not a PointerEventData, the cast can throw; the catch then reports
			    // it to Lua as a "c# exception:" error.
			    UnityEngine.EventSystems.PointerEventData gen_arg0 = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				gen_to_be_invoked.OnPointerDown( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Forwards item:OnPointerUp(eventData) in the same way as OnPointerDown.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnPointerUp(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    UnityEngine.EventSystems.PointerEventData gen_arg0 = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				gen_to_be_invoked.OnPointerUp( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Forwards item:OnBeginDrag(eventData) to the component.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnBeginDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    UnityEngine.EventSystems.PointerEventData gen_arg0 = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				gen_to_be_invoked.OnBeginDrag( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Forwards item:OnEndDrag(eventData) to the component.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnEndDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    UnityEngine.EventSystems.PointerEventData gen_arg0 = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				gen_to_be_invoked.OnEndDrag( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Forwards item:OnDrag(eventData) to the component.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnDrag(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
			    UnityEngine.EventSystems.PointerEventData gen_arg0 = (UnityEngine.EventSystems.PointerEventData)translator.GetObject(L, 2, typeof(UnityEngine.EventSystems.PointerEventData));
				gen_to_be_invoked.OnDrag( gen_arg0 );
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		/// <summary>
		/// Returns CoverFlowItem.IsNull() to Lua as a boolean; this is the only method wrapper here
		/// that returns a value.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                
                bool gen_ret = gen_to_be_invoked.IsNull(  );
                LuaAPI.lua_pushboolean(L, gen_ret);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 1 tells Lua that the boolean pushed above is the single result.
            return 1;
        }
        
        
        /// <summary>
        /// Property getters read the object inside the try block, unlike the method wrappers, so a
        /// bad slot 1 becomes a Lua error here.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CurveOffSetIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
                // xlua_pushinteger hands the int to Lua as an integer value.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.CurveOffSetIndex);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads CenterOffSet from Lua as item.CenterOffSet.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_CenterOffSet(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
                // lua_pushnumber widens the float to a Lua number (double), so Lua sees the
                // float's exact value, e.g. 0.1f arrives as 0.100000001490116.
                XLua.LuaDLL.Lua.lua_pushnumber(L, gen_to_be_invoked.CenterOffSet);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads RealIndex from Lua as item.RealIndex.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_RealIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.RealIndex);
            } catch (System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Setters run on item.CurveOffSetIndex = v; slot 1 is the object and slot 2 the new value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CurveOffSetIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
                // xlua_tointeger converts slot 2 to an int; the result is assigned without any
                // range check.
                gen_to_be_invoked.CurveOffSetIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes CenterOffSet from Lua as item.CenterOffSet = v.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_CenterOffSet(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
                // The Lua number is a double, so narrowing to float can round, e.g. 0.1 is stored
                // as 0.1f.
                gen_to_be_invoked.CenterOffSet = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Writes RealIndex from Lua as item.RealIndex = v.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_RealIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
                // As with CurveOffSetIndex, any integer Lua passes is stored unchanged.
                gen_to_be_invoked.RealIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        /// <summary>
        /// Adds or removes a Lua handler on the OnValueChanged event; expected call:
        /// item:OnValueChanged('+', function(b) ... end).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_OnValueChanged(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The stack depth is read first because the operator path only runs when exactly three
			// values are present: object, operator string, function.
			int gen_param_count = LuaAPI.lua_gettop(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                // The handler is converted to Action<bool> before the argument count is checked,
                // so a missing or non-function third argument reports "#3 need" even when the
                // count is also wrong.
                System.Action<bool> gen_delegate = translator.GetDelegate<System.Action<bool>>(L, 3);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#3 need System.Action<bool>!");
                }
                
                if (gen_param_count == 3)
                {
                    
                    IntPtr strBuff;
                    IntPtr len;
                    // lua_tolstring gives a pointer to Lua's own bytes plus their length; the
                    // pointer is zero when slot 2 is not a string or number.
                    strBuff = LuaAPI.lua_tolstring(L, 2, out len);
                    // Only a one-byte string is treated as an operator: "+" is accepted, while
                    // "++" (length 2) or "add" falls through to the invalid-arguments error.
                    if (strBuff!= IntPtr.Zero && len.ToInt32() == 1)
                    {
                        // Reading the single raw byte avoids building a managed string just to
                        // compare one character.
                        var gen_op = Marshal.ReadByte(strBuff);
                        if (gen_op == '+')
                        {
                            gen_to_be_invoked.OnValueChanged += gen_delegate;
                            return 0;
                        }
                        else if (gen_op == '-')
                        {
                            // Removal relies on delegate equality, so it only detaches a handler
                            // equal to one added earlier.
                            gen_to_be_invoked.OnValueChanged -= gen_delegate;
                            return 0;
                        }
                    }
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for a wrong argument count, a non-string operator, or a one-byte string
            // other than '+' or '-'.
            LuaAPI.luaL_error(L, "invalid arguments to CoverFlowItem.OnValueChanged!");
            return 0;
        }
        
        /// <summary>
        /// Same '+'/'-' subscription protocol as OnValueChanged, but for the parameterless
        /// CenterItemOnClicked event, e.g. item:CenterItemOnClicked('+', onClick).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_CenterItemOnClicked(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			int gen_param_count = LuaAPI.lua_gettop(L);
            CoverFlowItem gen_to_be_invoked = (CoverFlowItem)translator.FastGetCSObj(L, 1);
            try {
                // Slot 3 must convert to a parameterless System.Action, so the Lua function
                // receives no arguments when the event fires.
                System.Action gen_delegate = translator.GetDelegate<System.Action>(L, 3);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#3 need System.Action!");
                }
                
                if (gen_param_count == 3)
                {
                    
                    IntPtr strBuff;
                    IntPtr len;
                    strBuff = LuaAPI.lua_tolstring(L, 2, out len);
                    // The same one-byte operator rule applies here: '+' adds, '-' removes, and
                    // anything else is rejected.
                    if (strBuff!= IntPtr.Zero && len.ToInt32() == 1)
                    {
                        var gen_op = Marshal.ReadByte(strBuff);
                        if (gen_op == '+')
                        {
                            gen_to_be_invoked.CenterItemOnClicked += gen_delegate;
                            return 0;
                        }
                        else if (gen_op == '-')
                        {
                            gen_to_be_invoked.CenterItemOnClicked -= gen_delegate;
                            return 0;
                        }
                    }
                }
                
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reports the same kind of invalid-argument error as OnValueChanged, naming this event
            // instead.
            LuaAPI.luaL_error(L, "invalid arguments to CoverFlowItem.CenterItemOnClicked!");
            return 0;
        }
    }
}
