/*
 * Exposes DragonBones.RectangleBoundingBoxData to Lua through xLua. __Register fills the instance
 * table with two methods, and fills the class table with a constructor, one static method and an
 * UnderlyingSystemType entry. After that, each callback reads its arguments from the Lua stack,
 * calls the C# member and pushes the result. The two segment-intersection callbacks pick an
 * overload by exact argument count and slot types, passing null for each trailing Point the caller
 * left out. Every callback turns a C# exception into a Lua error carrying the exception text, and
 * argument sets that match no branch raise an 'invalid arguments' error instead.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
	using RealStatePtr = System.IntPtr;
	
	
	/// <summary>
	/// Holds only static callbacks and the registration entry point; each callback looks up the
	/// ObjectTranslator for its Lua state on every call instead of keeping one in a field.
	/// </summary>
	public class DragonBonesRectangleBoundingBoxDataWrap 
	{
        /// <summary>
        /// Registration runs in two bracketed phases: instance members between BeginObjectRegister
        /// and EndObjectRegister, then class-level members between BeginClassRegister and
        /// EndClassRegister. A new binding belongs inside the bracket that matches its kind,
        /// METHOD_IDX for instance members and CLS_IDX for class members.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DragonBones.RectangleBoundingBoxData);
			// The counts 0, 2, 0, 0 equal what is registered before EndObjectRegister: no
			// metamethods, two methods, no getters and no setters.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 0, 0, -1);
			
			
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContainsPoint", _m_ContainsPoint);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "IntersectsSegment", _m_IntersectsSegment);
			
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// The class table gets __CreateInstance as its constructor callback, and the count 2
			// equals the two class-level entries registered next, RectangleIntersectsSegment and
			// UnderlyingSystemType.
			Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			
			
			
			
			
					
			// Registered under CLS_IDX, so Lua calls it on the class table with no receiver,
			// unlike the two instance methods above.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "RectangleIntersectsSegment", _m_RectangleIntersectsSegment_xlua_st_);
            
			// Lets Lua reach the System.Type object for DragonBones.RectangleBoundingBoxData
			// through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.RectangleBoundingBoxData));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// Binds only the parameterless constructor. When the stack holds exactly one value, a new
        /// RectangleBoundingBoxData is created, pushed through the translator and reported as one
        /// result. Any other stack size skips the branch and ends in the 'invalid arguments' error
        /// at the bottom.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    DragonBones.RectangleBoundingBoxData __cs_ret = new DragonBones.RectangleBoundingBoxData();
					translator.Push(L, __cs_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                // luaL_error raises a Lua error and does not return normally, so this return
                // exists only for the C# signature. The message embeds the exception's ToString
                // text, stack trace included.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.RectangleBoundingBoxData constructor!");
        }
        
        
        
        /// <summary>
        /// Static binding with four overloads told apart only by exact argument count: eight
        /// coordinates, then zero to three DragonBones.Point values in slots 9 to 11. Each
        /// condition tests the count first, so the &amp;&amp; chain stops there and the per-slot
        /// type checks run only for the branch whose count matches. No two branches share a count,
        /// so their order does not affect which one is chosen.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RectangleIntersectsSegment_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Slots 1 to 8 must hold actual Lua numbers, because lua_type is compared to
                // LUA_TNUMBER and a numeric string fails that test. With 11 arguments, all three
                // Point slots must also pass Assignable.
                if(__gen_param_count == 11 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER && translator.Assignable<DragonBones.Point>(L, 9) && translator.Assignable<DragonBones.Point>(L, 10) && translator.Assignable<DragonBones.Point>(L, 11)) 
                {
                    // Lua numbers arrive as doubles and are narrowed to float, so a coordinate
                    // such as 0.1 reaches the C# method as the nearest float rather than the exact
                    // double the script held.
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float _xMin = (float)LuaAPI.lua_tonumber(L, 5);
                    float _yMin = (float)LuaAPI.lua_tonumber(L, 6);
                    float _xMax = (float)LuaAPI.lua_tonumber(L, 7);
                    float _yMax = (float)LuaAPI.lua_tonumber(L, 8);
                    // GetObject resolves the Lua value in each slot to a DragonBones.Point before
                    // the call; they are forwarded in slot order as intersectionPointA,
                    // intersectionPointB and normalRadians.
                    DragonBones.Point _intersectionPointA = (DragonBones.Point)translator.GetObject(L, 9, typeof(DragonBones.Point));
                    DragonBones.Point _intersectionPointB = (DragonBones.Point)translator.GetObject(L, 10, typeof(DragonBones.Point));
                    DragonBones.Point _normalRadians = (DragonBones.Point)translator.GetObject(L, 11, typeof(DragonBones.Point));
                    
                        // The int result goes back as a Lua integer, and the callback reports one
                        // return value.
                        int __gen_ret = DragonBones.RectangleBoundingBoxData.RectangleIntersectsSegment( _xA, _yA, _xB, _yB, _xMin, _yMin, _xMax, _yMax, _intersectionPointA,  _intersectionPointB, _normalRadians );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                // With ten arguments, the last Point parameter, normalRadians, is passed as null.
                if(__gen_param_count == 10 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER && translator.Assignable<DragonBones.Point>(L, 9) && translator.Assignable<DragonBones.Point>(L, 10)) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float _xMin = (float)LuaAPI.lua_tonumber(L, 5);
                    float _yMin = (float)LuaAPI.lua_tonumber(L, 6);
                    float _xMax = (float)LuaAPI.lua_tonumber(L, 7);
                    float _yMax = (float)LuaAPI.lua_tonumber(L, 8);
                    DragonBones.Point _intersectionPointA = (DragonBones.Point)translator.GetObject(L, 9, typeof(DragonBones.Point));
                    DragonBones.Point _intersectionPointB = (DragonBones.Point)translator.GetObject(L, 10, typeof(DragonBones.Point));
                    
                        int __gen_ret = DragonBones.RectangleBoundingBoxData.RectangleIntersectsSegment( _xA, _yA, _xB, _yB, _xMin, _yMin, _xMax, _yMax, _intersectionPointA,  _intersectionPointB, null );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                // Example: RectangleIntersectsSegment(0, 0, 10, 10, -5, -5, 5, 5, p) leaves 9
                // values on the stack and lands here. It forwards p as intersectionPointA and
                // passes null for intersectionPointB and normalRadians.
                if(__gen_param_count == 9 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER && translator.Assignable<DragonBones.Point>(L, 9)) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float _xMin = (float)LuaAPI.lua_tonumber(L, 5);
                    float _yMin = (float)LuaAPI.lua_tonumber(L, 6);
                    float _xMax = (float)LuaAPI.lua_tonumber(L, 7);
                    float _yMax = (float)LuaAPI.lua_tonumber(L, 8);
                    DragonBones.Point _intersectionPointA = (DragonBones.Point)translator.GetObject(L, 9, typeof(DragonBones.Point));
                    
                        int __gen_ret = DragonBones.RectangleBoundingBoxData.RectangleIntersectsSegment( _xA, _yA, _xB, _yB, _xMin, _yMin, _xMax, _yMax, _intersectionPointA,  null, null );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                // Eight coordinates only, so all three Point parameters are null. A call with 12
                // values, or with a non-number anywhere in slots 1 to 8, matches no branch and
                // leaves the try block to reach the 'invalid arguments' error.
                if(__gen_param_count == 8 && LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float _xMin = (float)LuaAPI.lua_tonumber(L, 5);
                    float _yMin = (float)LuaAPI.lua_tonumber(L, 6);
                    float _xMax = (float)LuaAPI.lua_tonumber(L, 7);
                    float _yMax = (float)LuaAPI.lua_tonumber(L, 8);
                    
                        int __gen_ret = DragonBones.RectangleBoundingBoxData.RectangleIntersectsSegment( _xA, _yA, _xB, _yB, _xMin, _yMin, _xMax, _yMax, null,  null, null );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.RectangleBoundingBoxData.RectangleIntersectsSegment!");
        }
        
        /// <summary>
        /// Unlike the overloaded bindings, this callback checks neither the argument count nor the
        /// types. Slot 1 is the receiver, and slots 2 and 3 are read with lua_tonumber, which
        /// yields 0 for a missing or non-convertible value. So obj:ContainsPoint() tests the point
        /// (0, 0), and the bool result comes back as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ContainsPoint(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                    DragonBones.RectangleBoundingBoxData gen_to_be_invoked = (DragonBones.RectangleBoundingBoxData)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    float _pX = (float)LuaAPI.lua_tonumber(L, 2);
                    float _pY = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        bool __gen_ret = gen_to_be_invoked.ContainsPoint( _pX, _pY );
                        LuaAPI.lua_pushboolean(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Instance form of the segment test. Lua's colon call puts the receiver in slot 1, so the
        /// four coordinates sit in slots 2 to 5 and the optional Points in slots 6 to 8, giving
        /// accepted counts of 8, 7, 6 and 5. For example, obj:IntersectsSegment(0, 0, 10, 10)
        /// yields a count of 5 and calls IntersectsSegment with three nulls.
        /// obj:IntersectsSegment(0, 0, 10, 10, a, b) yields 7 and passes a, b and null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IntersectsSegment(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                    DragonBones.RectangleBoundingBoxData gen_to_be_invoked = (DragonBones.RectangleBoundingBoxData)translator.FastGetCSObj(L, 1);
            
            // The count includes the receiver, which is why every branch below expects one more
            // stack value than the number of parameters it forwards.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                
                // Slot 1 is not type-checked in these conditions; only slots 2 to 8 take part in
                // choosing the overload.
                if(__gen_param_count == 8&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && translator.Assignable<DragonBones.Point>(L, 6)&& translator.Assignable<DragonBones.Point>(L, 7)&& translator.Assignable<DragonBones.Point>(L, 8)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    DragonBones.Point normalRadians = (DragonBones.Point)translator.GetObject(L, 8, typeof(DragonBones.Point));
                    
                        int __gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA,  intersectionPointB, normalRadians );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                if(__gen_param_count == 7&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && translator.Assignable<DragonBones.Point>(L, 6)&& translator.Assignable<DragonBones.Point>(L, 7)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    
                        int __gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA,  intersectionPointB, null );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                if(__gen_param_count == 6&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER && translator.Assignable<DragonBones.Point>(L, 6)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    
                        int __gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA,  null, null );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                // Four coordinates and no Points. Any other shape, such as a Point in slot 5,
                // fails the number test and falls through to the error below.
                if(__gen_param_count == 5&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    
                        int __gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, null,  null, null );
                        LuaAPI.xlua_pushinteger(L, __gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.RectangleBoundingBoxData.IntersectsSegment!");
        }
        
		
		
		
		
    }
}
