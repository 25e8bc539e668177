/*
 * Exposes DragonBones.Slot to Lua through xLua. __Register installs static callbacks for four
 * instance methods, fourteen readable members and eight writable ones, plus a class table whose
 * constructor only raises an error. Each callback finds the ObjectTranslator for the Lua state and
 * reads the Slot from stack index 1. It reads any arguments from index 2 onward, forwards the call
 * to the Slot, and pushes any result. The int each callback returns is the number of values left
 * for Lua: 1 for getters and value-returning methods, 0 for setters and void methods. A C#
 * exception caught inside a callback becomes a Lua error whose message starts with "c#
 * exception:".
 */
using System;
using System.Collections.Generic;
using DragonBones;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own. All data for a call passes
    /// through the Lua stack and the translator looked up for that state.
    /// </summary>
    public class DragonBonesSlotWrap 
    {
        public DragonBonesSlotWrap()
        {
        }
        
        /// <summary>
        /// Builds the Lua-side tables for Slot, so it must run for a Lua state before Slot objects
        /// are used there. Object members are registered between BeginObjectRegister and
        /// EndObjectRegister, and class members between BeginClassRegister and EndClassRegister.
        /// New registrations belong inside the matching pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 4, 14 and 8 passed here equal the number of METHOD_IDX, GETTER_IDX and
            // SETTER_IDX registrations that follow. Adding or removing a member means changing the
            // matching count as well.
            Utils.BeginObjectRegister(typeof(DragonBones.Slot), L, translator, 0, 4, 14, 8, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateTransformAndMatrix", _m_UpdateTransformAndMatrix);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContainsPoint", _m_ContainsPoint);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IntersectsSegment", _m_IntersectsSegment);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "InvalidUpdate", _m_InvalidUpdate);
            // Some members get a getter below but no setter: name, slotData, boundingBoxData,
            // rawDisplay, meshDisplay and parent. They can be read from Lua but not assigned
            // through this class.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "visible", _g_get_visible);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "displayIndex", _g_get_displayIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "name", _g_get_name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "displayList", _g_get_displayList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slotData", _g_get_slotData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rawDisplayDatas", _g_get_rawDisplayDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "boundingBoxData", _g_get_boundingBoxData);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "rawDisplay", _g_get_rawDisplay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "meshDisplay", _g_get_meshDisplay);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "display", _g_get_display);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "childArmature", _g_get_childArmature);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "parent", _g_get_parent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "displayController", _g_get_displayController);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_deformVertices", _g_get__deformVertices);
            // Only these eight members have setters. A Lua assignment to any other member name is
            // not routed to a callback in this class.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "visible", _s_set_visible);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "displayIndex", _s_set_displayIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "displayList", _s_set_displayList);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "rawDisplayDatas", _s_set_rawDisplayDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "display", _s_set_display);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "childArmature", _s_set_childArmature);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "displayController", _s_set_displayController);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_deformVertices", _s_set__deformVertices);
            
			// No extra handlers are supplied, so the object side consists only of the
			// registrations above.
			Utils.EndObjectRegister(typeof(DragonBones.Slot), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor callback. The 1 matches the single class
            // field, UnderlyingSystemType, registered next.
            Utils.BeginClassRegister(typeof(DragonBones.Slot), L, __CreateInstance, 1, 0, 0);
			// Gives Lua code the System.Type of Slot through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.Slot));
			
			Utils.EndClassRegister(typeof(DragonBones.Slot), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			// Calling the class table from Lua always ends here with this error. Slot objects
			// therefore have to be created in C# and pushed to Lua, not built by a Lua constructor
			// call.
			return LuaAPI.luaL_error(L, "DragonBones.Slot does not have a constructor!");
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateTransformAndMatrix(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the object the Lua method was called on, as in
            // slot:UpdateTransformAndMatrix(). This cast runs before the try, so an exception from
            // it is not caught by this callback's catch.
            DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
            try {
                gen_to_be_invoked.UpdateTransformAndMatrix(  );
                
                // The method is void and nothing was pushed, so Lua receives no results.
                return 0;
            } catch(System.Exception gen_e) {
                // The exception text is appended to the prefix, so the Lua error shows the C#
                // exception type and message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ContainsPoint(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
            try {
                // Unlike IntersectsSegment, these arguments are read without a type check. Lua's
                // number conversion yields 0 for a value that is neither a number nor a numeric
                // string, so slot:ContainsPoint(nil, 5) tests the point (0, 5).
                float _pX = (float)LuaAPI.lua_tonumber(L, 2);
                float _pY = (float)LuaAPI.lua_tonumber(L, 3);
                
                bool gen_ret = gen_to_be_invoked.ContainsPoint( _pX, _pY );
                // Exactly one boolean is pushed, which is why the callback returns 1.
                LuaAPI.lua_pushboolean(L, gen_ret);
                
                return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IntersectsSegment(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
            
            // lua_gettop also counts the receiver. A Lua call with four coordinates gives 5, and a
            // call with four coordinates and three points gives 8.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Overloads are tried from the longest argument list down to the shortest. Each
                // branch requires numbers at indices 2 to 5 and a value assignable to
                // DragonBones.Point at every later index. A wrong type makes that branch fail, and
                // the shorter branches cannot match either, because each one needs a different
                // count.
                if(gen_param_count == 8&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)&& (translator.Assignable<DragonBones.Point>(L, 6))&& (translator.Assignable<DragonBones.Point>(L, 7))&& (translator.Assignable<DragonBones.Point>(L, 8)))
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    // The points at 6, 7 and 8 are fetched only after Assignable accepted them, so
                    // GetObject here converts values already known to fit DragonBones.Point.
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    DragonBones.Point normalRadians = (DragonBones.Point)translator.GetObject(L, 8, typeof(DragonBones.Point));
                    
                        // All three Point arguments are forwarded, and the integer result is
                        // pushed as a Lua integer.
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA, intersectionPointB, normalRadians );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
                }
                if(gen_param_count == 7&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)&& (translator.Assignable<DragonBones.Point>(L, 6))&& (translator.Assignable<DragonBones.Point>(L, 7)))
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    
                        // With seven values on the stack, normalRadians is absent and is passed as
                        // null.
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA, intersectionPointB, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
                }
                if(gen_param_count == 6&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)&& (translator.Assignable<DragonBones.Point>(L, 6)))
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    
                        // With six values, only intersectionPointA comes from Lua; the second
                        // point and normalRadians are null.
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA, null, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
                }
                if(gen_param_count == 5&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER))
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    
                        // Example: slot:IntersectsSegment(0, 0, 10, 10) leaves 5 values. It skips
                        // the three longer branches and calls IntersectsSegment(0, 0, 10, 10,
                        // null, null, null).
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, null, null, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // Only exceptions thrown while converting arguments or running IntersectsSegment
                // reach this catch. A plain mismatch of argument types falls through to the error
                // below instead.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example with 4 or 9 values on the stack, or a
            // string where a coordinate belongs. It is raised outside the try, so it carries this
            // message rather than the "c# exception:" prefix.
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.Slot.IntersectsSegment!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_InvalidUpdate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
            try {
                // Forwarded with no arguments. Nothing is pushed, so the callback returns 0.
                gen_to_be_invoked.InvalidUpdate(  );
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_visible(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Unlike the method callbacks, getters and setters read the receiver inside the
                // try. A failure there also surfaces as a "c# exception:" Lua error.
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean. Each getter pushes exactly one value and returns 1.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.visible);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_displayIndex(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // displayIndex reaches Lua as an integer, not a float.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.displayIndex);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_name(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // name is handed to Lua as a string; there is no setter for it in this class.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.name);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_displayList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // Push converts by the member's declared type, here the list held in displayList.
                translator.Push(L, gen_to_be_invoked.displayList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_slotData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // slotData is exposed read-only; Lua gets whatever object the Slot currently
                // holds.
                translator.Push(L, gen_to_be_invoked.slotData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rawDisplayDatas(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // rawDisplayDatas has a matching setter below that expects a List<DisplayData>.
                translator.Push(L, gen_to_be_invoked.rawDisplayDatas);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_boundingBoxData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // boundingBoxData has no setter registered, so Lua can only read it.
                translator.Push(L, gen_to_be_invoked.boundingBoxData);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_rawDisplay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // rawDisplay, meshDisplay and display are pushed with PushAny rather than Push.
                // The display setter below accepts a plain object, so these members do not have a
                // single fixed type to push by.
                translator.PushAny(L, gen_to_be_invoked.rawDisplay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_meshDisplay(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // Like rawDisplay, meshDisplay is pushed with PushAny and has no setter here.
                translator.PushAny(L, gen_to_be_invoked.meshDisplay);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_display(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // The value read here is whatever _s_set_display or C# code last stored, pushed
                // with PushAny.
                translator.PushAny(L, gen_to_be_invoked.display);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_childArmature(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // childArmature is pushed by its declared type, and it can be replaced through
                // _s_set_childArmature.
                translator.Push(L, gen_to_be_invoked.childArmature);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_parent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // parent is readable only; no callback in this class changes it.
                translator.Push(L, gen_to_be_invoked.parent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_displayController(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // displayController is pushed as a string. Its setter reads a string back with
                // lua_tostring.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.displayController);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__deformVertices(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // The member keeps its leading underscore in Lua, so scripts read it as
                // slot._deformVertices.
                translator.Push(L, gen_to_be_invoked._deformVertices);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_visible(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truthiness. nil and false give false, and every other
                // value, including 0, gives true, so slot.visible = 0 sets visible to true.
                gen_to_be_invoked.visible = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing and return 0.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_displayIndex(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // The value is read as an integer and assigned directly. No range check against
                // displayList happens in this callback, so any bounds handling is up to Slot.
                gen_to_be_invoked.displayIndex = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_displayList(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // The translator converts the value at index 2 to List<object> before the cast.
                // Any exception from that conversion or cast is caught and reported as a Lua
                // error.
                gen_to_be_invoked.displayList = (System.Collections.Generic.List<object>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<object>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_rawDisplayDatas(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // Same pattern as displayList, but the target type is List<DisplayData>.
                gen_to_be_invoked.rawDisplayDatas = (System.Collections.Generic.List<DragonBones.DisplayData>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<DragonBones.DisplayData>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_display(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // Requested as typeof(object), so no narrowing to a specific type happens. The
                // getter pushes the stored value back with PushAny.
                gen_to_be_invoked.display = translator.GetObject(L, 2, typeof(object));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_childArmature(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // The value at index 2 is converted to DragonBones.Armature before it is stored on
                // the Slot.
                gen_to_be_invoked.childArmature = (DragonBones.Armature)translator.GetObject(L, 2, typeof(DragonBones.Armature));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_displayController(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // lua_tostring takes the value at index 2 as a string, and Lua converts a number
                // argument to its string form.
                gen_to_be_invoked.displayController = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__deformVertices(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Slot gen_to_be_invoked = (DragonBones.Slot)translator.FastGetCSObj(L, 1);
                // The value is converted to DragonBones.DeformVertices and stored in the
                // underscore-named member of the Slot.
                gen_to_be_invoked._deformVertices = (DragonBones.DeformVertices)translator.GetObject(L, 2, typeof(DragonBones.DeformVertices));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
