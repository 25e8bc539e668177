/*
 * Binds UnityEngine.UI.Extensions.UISelectableExtension for Lua via xLua. Instances get five
 * method callbacks, for the four Test* members and IsNull. They also get three properties,
 * OnButtonPress, OnButtonRelease and OnButtonHeld, each registered under GETTER_IDX and again
 * under SETTER_IDX with separate callbacks. The getters hand the current UIButtonEvent object to
 * the translator for pushing. The setters convert stack slot 2 back into a UIButtonEvent through
 * the translator before assigning it. The class side carries a creator and an UnderlyingSystemType
 * entry, and every callback reports C# exceptions to Lua as errors.
 */
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsUISelectableExtensionWrap
    {
		public UnityEngineUIExtensionsUISelectableExtensionWrap()
		{
		}

		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 5, 3, 3 match the five METHOD_IDX, three GETTER_IDX and three
			// SETTER_IDX registrations that follow; keep them equal whenever that list changes.
			Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.UISelectableExtension), L, translator, 0, 5, 3, 3, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TestClicked", _m_TestClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TestPressed", _m_TestPressed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TestReleased", _m_TestReleased);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TestHold", _m_TestHold);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnButtonPress", _g_get_OnButtonPress);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnButtonRelease", _g_get_OnButtonRelease);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnButtonHeld", _g_get_OnButtonHeld);
			
			// The setters reuse the getter names, so Lua reads and writes each property under one
			// name. xLua keeps the two apart by table: GETTER_IDX for reads and SETTER_IDX for
			// assignments.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnButtonPress", _s_set_OnButtonPress);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnButtonRelease", _s_set_OnButtonRelease);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnButtonHeld", _s_set_OnButtonHeld);
			
			Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.UISelectableExtension), L, translator, null, null, null, null, null);
			// The single class-level field is the UnderlyingSystemType entry registered on the
			// next line.
			Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.UISelectableExtension), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.UISelectableExtension));
			Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.UISelectableExtension), L, translator);
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

			try
			{
				// Exactly one stack value is required; a call with one extra argument has a top of
				// 2 and ends in the invalid-arguments error.
				if (LuaDLL.Lua.lua_gettop(L) == 1)
				{
				    // A new instance is made with the parameterless constructor and pushed as the
				    // one result.
				    UnityEngine.UI.Extensions.UISelectableExtension obj = new UnityEngine.UI.Extensions.UISelectableExtension();
					translator.Push(L, obj);
					return 1;
				}
			}
			catch (System.Exception e)
			{
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
			}

			// Reached when the stack holds zero values or several. luaL_error raises the Lua error
			// and does not come back, so the return only satisfies the C# signature.
			return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.UISelectableExtension constructor!");
		}
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_TestClicked(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the instance the method runs on. The four Test* wrappers share this
			// shape and return 0, because their C# calls produce no value.
			UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.TestClicked(  );
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				// The exception's ToString text, stack trace included, is appended to the message,
				// so Lua sees where the C# failure came from.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_TestPressed(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.TestPressed(  );
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_TestReleased(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.TestReleased(  );
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_TestHold(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
			
            try {
				gen_to_be_invoked.TestHold(  );
				
				
				
				return 0;
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
		static int _m_IsNull(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
			
            try {
				{
					 // Unlike the void wrappers, IsNull leaves its bool on the stack and returns
					 // 1.
					 bool gen_ret = gen_to_be_invoked.IsNull(  );
					LuaDLL.Lua.lua_pushboolean(L, gen_ret);
					
					
					return 1;
				}
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnButtonPress(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
                // The UIButtonEvent object goes to translator.Push, which picks its Lua form; the
                // getter returns 1 for that single value.
                translator.Push(L, gen_to_be_invoked.OnButtonPress);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnButtonRelease(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
                // Same pattern as OnButtonPress: the target comes from slot 1 and the event object
                // is pushed as the one result.
                translator.Push(L, gen_to_be_invoked.OnButtonRelease);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_OnButtonHeld(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.OnButtonHeld);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnButtonPress(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
                // translator.GetObject converts slot 2 toward UIButtonEvent, and the result is
                // cast before assignment. If the returned object is not a UIButtonEvent, the cast
                // throws InvalidCastException and the catch turns it into a Lua error.
                gen_to_be_invoked.OnButtonPress = (UnityEngine.UI.Extensions.UISelectableExtension.UIButtonEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.UISelectableExtension.UIButtonEvent));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Assignment leaves no results, so zero is returned.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnButtonRelease(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
                // Same conversion and cast as OnButtonPress, applied to OnButtonRelease.
                gen_to_be_invoked.OnButtonRelease = (UnityEngine.UI.Extensions.UISelectableExtension.UIButtonEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.UISelectableExtension.UIButtonEvent));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_OnButtonHeld(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.UISelectableExtension gen_to_be_invoked = (UnityEngine.UI.Extensions.UISelectableExtension)translator.FastGetCSObj(L, 1);
                // Same conversion and cast again, this time assigning OnButtonHeld.
                gen_to_be_invoked.OnButtonHeld = (UnityEngine.UI.Extensions.UISelectableExtension.UIButtonEvent)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.UISelectableExtension.UIButtonEvent));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
    }
}
