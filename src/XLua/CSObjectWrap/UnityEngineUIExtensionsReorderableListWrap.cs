/*
 * Exposes UnityEngine.UI.Extensions.ReorderableList to Lua through xLua. __Register builds the
 * instance tables for methods, getters and setters, plus the class table, and binds each
 * Lua-visible name to one static callback below. Each callback finds the ObjectTranslator for the
 * calling Lua state, takes the target list from stack slot 1, converts any further stack values to
 * C# types, works on the list and pushes results back. A C# exception thrown inside a try block
 * becomes a Lua error carrying the exception text.
 */
using System;
using XLua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Keeps no state of its own; every entry point is a static callback that reaches its data
    /// through the Lua state pointer it is handed.
    /// </summary>
    public class UnityEngineUIExtensionsReorderableListWrap
    {
		public UnityEngineUIExtensionsReorderableListWrap()
		{
		}
		
		/// <summary>
		/// Binds the Lua-side names to the callbacks below for the Lua state L. Lua code can reach
		/// these members by name only through these registrations.
		/// </summary>
		public static void __Register(IntPtr L)
		{
			// Each Lua state has its own translator, so it is looked up from L rather than cached
			// in a field.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(UnityEngine.UI.Extensions.ReorderableList);
			// The trailing 0, 2, 10 and 9 match the registrations that follow: no metamethods, two
			// methods, ten getters and nine setters. Adding or removing a RegisterFunc call below
			// means updating the matching count here.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 10, 9);
			
			// The string is the key Lua scripts index with, so renaming it breaks every script
			// that calls the method under the old name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TestReOrderableListTarget", _m_TestReOrderableListTarget);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
			
			// Content is registered as a getter only and has no setter entry, which is why there
			// are ten getters against nine setters.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "Content", _g_get_Content);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ContentLayout", _g_get_ContentLayout);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "DraggableArea", _g_get_DraggableArea);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsDraggable", _g_get_IsDraggable);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CloneDraggedObject", _g_get_CloneDraggedObject);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsDropable", _g_get_IsDropable);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnElementDropped", _g_get_OnElementDropped);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnElementGrabbed", _g_get_OnElementGrabbed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnElementRemoved", _g_get_OnElementRemoved);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "OnElementAdded", _g_get_OnElementAdded);
			// The setters pair with the getters above, except Content, which Lua can read but
			// which no setter here handles.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ContentLayout", _s_set_ContentLayout);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "DraggableArea", _s_set_DraggableArea);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsDraggable", _s_set_IsDraggable);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CloneDraggedObject", _s_set_CloneDraggedObject);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsDropable", _s_set_IsDropable);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnElementDropped", _s_set_OnElementDropped);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnElementGrabbed", _s_set_OnElementGrabbed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnElementRemoved", _s_set_OnElementRemoved);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "OnElementAdded", _s_set_OnElementAdded);
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

			// __CreateInstance becomes the constructor Lua reaches through the class table. The 1,
			// 0, 0 counts match the one class field registered next and the absence of static
			// getters and setters.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			// Stores the System.Type as the single class field, so Lua can read it from the class
			// table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ReorderableList));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
        /// <summary>
        /// This attribute marks a static method that native Lua calls back into. Every callback in
        /// this class carries it, because ahead-of-time builds need it to allow such calls.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ReorderableList gen_ret = new UnityEngine.UI.Extensions.ReorderableList();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not come back normally, so the returned
                // value only satisfies the C# signature. The message is the prefix followed by the
                // exception's ToString text.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached for any argument count other than one, since the try block returns
            // on success.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ReorderableList constructor!");
        }
        
		
		
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_TestReOrderableListTarget(IntPtr L)
        {
        
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the receiver of a colon call such as list:TestReOrderableListTarget(e).
			// It is read before the try block, so an exception from this line is not turned into a
			// Lua error by the handler below.
			UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
            try {
            
            
                // Slot 2 is converted into the event struct through the translator's typed Get
                // overload.
                UnityEngine.UI.Extensions.ReorderableList.ReorderableListEventStruct _item;translator.Get(L, 2, out _item);
                    
                gen_to_be_invoked.TestReOrderableListTarget( _item );
                
                
                
                // Nothing is pushed, so zero results are reported to Lua.
                return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IsNull(IntPtr L)
        {
        
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// As in the method above, the receiver is fetched outside the try block.
			UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
            try {
            
            
                
                    bool gen_ret = gen_to_be_invoked.IsNull(  );
                    // The result goes to Lua as a native boolean rather than a wrapped object.
                    LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                
                
                
                // One result, the boolean just pushed.
                return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Content(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // For a property read such as list.Content, slot 1 holds the list being indexed.
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Push wraps the returned object for Lua, and the count of 1 is returned after the
                // try block.
                translator.Push(L, gen_to_be_invoked.Content);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no exception was thrown, so exactly one value is on the stack.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ContentLayout(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // The LayoutGroup currently held by the list is pushed as a wrapped object.
                translator.Push(L, gen_to_be_invoked.ContentLayout);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_DraggableArea(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // The RectTransform is pushed the same way as the other object-typed getters.
                translator.Push(L, gen_to_be_invoked.DraggableArea);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsDraggable(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Boolean properties are pushed with lua_pushboolean, so Lua receives true or
                // false, not a wrapped value.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsDraggable);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_CloneDraggedObject(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Follows the same boolean path as IsDraggable.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.CloneDraggedObject);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_IsDropable(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Follows the same boolean path as IsDraggable.
                LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.IsDropable);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OnElementDropped(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // The four event getters all push a value of the ReorderableListHandler delegate
                // type held in the matching member.
                translator.Push(L, gen_to_be_invoked.OnElementDropped);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OnElementGrabbed(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Same delegate push as OnElementDropped.
                translator.Push(L, gen_to_be_invoked.OnElementGrabbed);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OnElementRemoved(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Same delegate push as OnElementDropped.
                translator.Push(L, gen_to_be_invoked.OnElementRemoved);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OnElementAdded(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Same delegate push as OnElementDropped.
                translator.Push(L, gen_to_be_invoked.OnElementAdded);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ContentLayout(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // For list.ContentLayout = v, slot 2 holds v. GetObject converts it to a
                // LayoutGroup before the cast.
                gen_to_be_invoked.ContentLayout = (UnityEngine.UI.LayoutGroup)translator.GetObject(L, 2, typeof(UnityEngine.UI.LayoutGroup));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_DraggableArea(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to a RectTransform the same way ContentLayout's value is
                // converted to a LayoutGroup.
                gen_to_be_invoked.DraggableArea = (UnityEngine.RectTransform)translator.GetObject(L, 2, typeof(UnityEngine.RectTransform));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IsDraggable(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness: nil and false give false, while any other
                // value, including 0 and an empty string, gives true. So list.IsDraggable = 0
                // turns dragging on.
                gen_to_be_invoked.IsDraggable = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_CloneDraggedObject(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // The same Lua truthiness rule applies: only nil and false store false.
                gen_to_be_invoked.CloneDraggedObject = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_IsDropable(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // The same Lua truthiness rule applies: only nil and false store false.
                gen_to_be_invoked.IsDropable = LuaDLL.Lua.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OnElementDropped(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted by GetObject into the ReorderableListHandler delegate type
                // before it is assigned.
                gen_to_be_invoked.OnElementDropped = (UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OnElementGrabbed(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // This uses the same delegate conversion as OnElementDropped.
                gen_to_be_invoked.OnElementGrabbed = (UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OnElementRemoved(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // This uses the same delegate conversion as OnElementDropped.
                gen_to_be_invoked.OnElementRemoved = (UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OnElementAdded(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    UnityEngine.UI.Extensions.ReorderableList gen_to_be_invoked = (UnityEngine.UI.Extensions.ReorderableList)translator.FastGetCSObj(L, 1);
                // This uses the same delegate conversion as OnElementDropped, and the setter then
                // reports zero results below.
                gen_to_be_invoked.OnElementAdded = (UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ReorderableList.ReorderableListHandler));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
