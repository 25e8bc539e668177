/*
 * Exposes the UnityEngine.UI.Extensions.AutoCompleteComboBox component to Lua through xLua.
 * __Register fills the instance side with five method wrappers, fifteen getters and thirteen
 * setters, then builds the class table with a constructor and a type field. Every wrapper is a
 * static lua_CSFunction that looks up the ObjectTranslator for the calling Lua state, takes the
 * component from stack slot 1, converts any argument from slot 2, calls the member, pushes any
 * result and returns how many values it pushed. C# exceptions raised inside the try blocks are
 * turned into Lua errors whose message starts with "c# exception:".
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using lua_CSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Has no fields; every wrapper rebuilds what it needs on each call from the Lua stack and the
    /// translator, so wrappers share no state with each other.
    /// </summary>
    public class UnityEngineUIExtensionsAutoCompleteComboBoxWrap
    {
        /// <summary>
        /// Binds the component type to the given Lua state; the wrappers below can only be reached
        /// from Lua through the tables built here, so this must run before Lua code touches an
        /// AutoCompleteComboBox instance or its class.
        /// </summary>
        public static void __Register(IntPtr L)
        {
        	// This translator is the one that later converts between C# objects and Lua values for
        	// this state, which is why every wrapper repeats the same lookup instead of keeping a
        	// reference.
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The last three numbers equal the counts registered below, 5 methods, 15 getters and
			// 13 setters, with 0 before them for metamethods; adding or removing a registration
			// here means changing the matching number too.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox), L, translator, 0, 5, 15, 13);
			
			// Each name is the one Lua code calls, e.g. combo:Awake(); the colon syntax passes the
			// component as the first argument, which is why the wrappers read it from slot 1.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Awake", _m_Awake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Start", _m_Start);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnValueChanged", _m_OnValueChanged);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToggleDropdownPanel", _m_ToggleDropdownPanel);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			// Getters are keyed by member name, so reading combo.Text in Lua runs _g_get_Text;
			// SelectedItem and Text get getters only, and nothing below handles assigning them
			// from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectedItem", _g_get_SelectedItem);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Text", _g_get_Text);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ScrollBarWidth", _g_get_ScrollBarWidth);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ItemsToDisplay", _g_get_ItemsToDisplay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "InputColorMatching", _g_get_InputColorMatching);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "disabledTextColor", _g_get_disabledTextColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AvailableOptions", _g_get_AvailableOptions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SelectFirstItemOnStart", _g_get_SelectFirstItemOnStart);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ValidSelectionTextColor", _g_get_ValidSelectionTextColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "MatchingItemsRemainingTextColor", _g_get_MatchingItemsRemainingTextColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "NoItemsRemainingTextColor", _g_get_NoItemsRemainingTextColor);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "autocompleteSearchType", _g_get_autocompleteSearchType);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnSelectionTextChanged", _g_get_OnSelectionTextChanged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnSelectionValidityChanged", _g_get_OnSelectionValidityChanged);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnSelectionChanged", _g_get_OnSelectionChanged);
            
			// Setters mirror the getters minus SelectedItem and Text, giving 13 entries; an
			// assignment such as combo.ItemsToDisplay = 5 runs _s_set_ItemsToDisplay with 5 in
			// slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ScrollBarWidth", _s_set_ScrollBarWidth);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ItemsToDisplay", _s_set_ItemsToDisplay);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "InputColorMatching", _s_set_InputColorMatching);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "disabledTextColor", _s_set_disabledTextColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "AvailableOptions", _s_set_AvailableOptions);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SelectFirstItemOnStart", _s_set_SelectFirstItemOnStart);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ValidSelectionTextColor", _s_set_ValidSelectionTextColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "MatchingItemsRemainingTextColor", _s_set_MatchingItemsRemainingTextColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "NoItemsRemainingTextColor", _s_set_NoItemsRemainingTextColor);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "autocompleteSearchType", _s_set_autocompleteSearchType);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnSelectionTextChanged", _s_set_OnSelectionTextChanged);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnSelectionValidityChanged", _s_set_OnSelectionValidityChanged);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnSelectionChanged", _s_set_OnSelectionChanged);
            
			
			// Closes the instance registration opened by BeginObjectRegister for the same type,
			// state and translator; it has to follow all the RegisterFunc calls above so they land
			// in the tables being built.
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox), L, translator, null, null,
			    null, null, null);

		    // Opens the static side with __CreateInstance as the constructor; the 1 matches the
		    // single class field registered next, and the two zeros mean no static getters or
		    // setters.
		    Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox), L, __CreateInstance, 1, 0, 0);
			
			// Lets Lua code read the component's System.Type from the class table, for example to
			// hand it to C# APIs that take a Type argument.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox));
			
            
			// Finishes the class table; from here both instance members and the constructor are
			// reachable from Lua.
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox), L, translator);
        }
        
        /// <summary>
        /// Constructor callback for Lua; the attribute marks the static method as a native callback
        /// so ahead-of-time builds such as IL2CPP can call it from the Lua runtime, and every
        /// wrapper below carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Exactly one stack value is accepted, the class table the call itself supplies,
                // so a call with any explicit argument, e.g. Class(5), leaves two values and falls
                // through to the invalid-arguments error.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    UnityEngine.UI.Extensions.AutoCompleteComboBox gen_ret = new UnityEngine.UI.Extensions.AutoCompleteComboBox();
                    // The new object is handed to Lua through the translator, and returning 1
                    // tells Lua that one result sits on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception from construction or the push is reported through luaL_error,
                // which raises a Lua error carrying the exception text rather than letting the
                // exception escape into the native caller.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count check failed; a successful construction has
            // already returned.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.AutoCompleteComboBox constructor!");
        }
        
		
        /// <summary>
        /// Runs the component's Awake from Lua; only slot 1 is read, extra arguments are ignored,
        /// and 0 is returned because Awake has no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Awake(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The component is fetched and cast before the try block, so an exception from this
            // cast is not handled by the catch below; the same layout repeats in each method
            // wrapper.
            UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    gen_to_be_invoked.Awake(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Runs the component's Start from Lua with the same shape as the Awake wrapper: slot 1
        /// only, no results pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_Start(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    gen_to_be_invoked.Start(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards a query string from Lua to OnValueChanged and pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_OnValueChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    // Slot 2 is converted with Lua's string conversion, so a number argument such
                    // as 42 arrives as the string "42".
                    string _query = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.OnValueChanged( _query );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards a show flag from Lua to ToggleDropdownPanel and pushes nothing back.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_ToggleDropdownPanel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
            try {
            
                
                {
                    // lua_toboolean follows Lua truthiness: only nil and false give false, so 0 or
                    // an empty string still passes true, and omitting the argument reads nil and
                    // passes false.
                    bool _show = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.ToggleDropdownPanel( _show );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Calls IsNull and returns its bool to Lua as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _m_IsNull(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    // The bool becomes a Lua boolean, matching the 1 returned as the result count.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Each getter reads the component from slot 1, pushes one value and returns 1; unlike the
        /// method wrappers, the fetch and cast sit inside the try, so a failing cast here also
        /// becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_SelectedItem(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Uses the general Push, so whatever object SelectedItem returns is converted by
                // the translator according to its type.
                translator.Push(L, gen_to_be_invoked.SelectedItem);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_Text(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushes Text as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Text);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_ScrollBarWidth(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // The float width is pushed as a Lua number; widening float to double loses
                // nothing, so the value reads back exactly.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ScrollBarWidth);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_ItemsToDisplay(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushed through xlua_pushinteger so Lua receives an integer value rather than a
                // float.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.ItemsToDisplay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_InputColorMatching(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.InputColorMatching);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_disabledTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Color is a struct, so Lua gets a copy; changing its r, g, b or a in Lua does not
                // change the component until the copy is assigned back through the setter.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.disabledTextColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_AvailableOptions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushes a reference to the component's own List<string>, so calling Add or Clear
                // on it from Lua changes the component's options directly without going through
                // the setter.
                translator.Push(L, gen_to_be_invoked.AvailableOptions);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_SelectFirstItemOnStart(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.SelectFirstItemOnStart);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_ValidSelectionTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Same copy rule as disabledTextColor: edits to the returned Color in Lua need the
                // setter to take effect.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.ValidSelectionTextColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_MatchingItemsRemainingTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Returns a Color copy; assign it back through the setter after changing it in
                // Lua.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.MatchingItemsRemainingTextColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_NoItemsRemainingTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Returns a Color copy; assign it back through the setter after changing it in
                // Lua.
                translator.PushUnityEngineColor(L, gen_to_be_invoked.NoItemsRemainingTextColor);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_autocompleteSearchType(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // The enum value goes through the general Push, which converts it by its enum
                // type.
                translator.Push(L, gen_to_be_invoked.autocompleteSearchType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_OnSelectionTextChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // The event object is pushed by reference, so listeners added to it from Lua
                // attach to the component's own event.
                translator.Push(L, gen_to_be_invoked.OnSelectionTextChanged);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_OnSelectionValidityChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushed by reference like OnSelectionTextChanged, so listeners added from Lua
                // reach the component.
                translator.Push(L, gen_to_be_invoked.OnSelectionValidityChanged);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _g_get_OnSelectionChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Pushed by reference, so listeners added from Lua are invoked when the component
                // raises this event.
                translator.Push(L, gen_to_be_invoked.OnSelectionChanged);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Each setter reads the component from slot 1 and the new value from slot 2, and returns 0
        /// because it pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_ScrollBarWidth(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // lua_tonumber yields a double that is narrowed to float, so 0.1 is stored as the
                // nearest float; a value Lua cannot turn into a number gives 0.
                gen_to_be_invoked.ScrollBarWidth = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_ItemsToDisplay(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Reads slot 2 as an integer through xlua_tointeger before storing it.
                gen_to_be_invoked.ItemsToDisplay = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_InputColorMatching(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false turn matching off, so assigning 0
                // turns it on.
                gen_to_be_invoked.InputColorMatching = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_disabledTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // translator.Get fills a local Color from slot 2, and the whole struct is then
                // stored in one assignment.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.disabledTextColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_AvailableOptions(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // The list from slot 2 replaces the component's list object; the previous list is
                // no longer referenced by the component, and later changes to the new list made
                // through the same Lua reference are seen by the component.
                gen_to_be_invoked.AvailableOptions = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_SelectFirstItemOnStart(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false store false.
                gen_to_be_invoked.SelectFirstItemOnStart = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_ValidSelectionTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Reads a Color from slot 2 into a local and stores the whole struct.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.ValidSelectionTextColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_MatchingItemsRemainingTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Reads a Color from slot 2 into a local and stores the whole struct.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.MatchingItemsRemainingTextColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_NoItemsRemainingTextColor(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Reads a Color from slot 2 into a local and stores the whole struct.
                UnityEngine.Color gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.NoItemsRemainingTextColor = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_autocompleteSearchType(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 to the AutoCompleteSearchType enum before it is
                // stored.
                UnityEngine.UI.Extensions.AutoCompleteSearchType gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.autocompleteSearchType = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_OnSelectionTextChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Replaces the event object itself; listeners registered on the previous object
                // stay with that object and are no longer reached through the component.
                gen_to_be_invoked.OnSelectionTextChanged = (UnityEngine.UI.Extensions.AutoCompleteComboBox.SelectionTextChangedEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox.SelectionTextChangedEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_OnSelectionValidityChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Replaces the whole event object, so listeners added to the earlier object are no
                // longer reached through the component.
                gen_to_be_invoked.OnSelectionValidityChanged = (UnityEngine.UI.Extensions.AutoCompleteComboBox.SelectionValidityChangedEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox.SelectionValidityChangedEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int _s_set_OnSelectionChanged(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.AutoCompleteComboBox gen_to_be_invoked = (UnityEngine.UI.Extensions.AutoCompleteComboBox)translator.FastGetCSObj(L, 1);
                // Replaces the whole event object, so listeners added to the earlier object are no
                // longer reached through the component.
                gen_to_be_invoked.OnSelectionChanged = (UnityEngine.UI.Extensions.AutoCompleteComboBox.SelectionChangedEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.AutoCompleteComboBox.SelectionChangedEvent));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
