/*
 * Makes DragonBones.Matrix usable from Lua through xLua: __Register installs eight instance
 * methods, getters and setters for the six fields a, b, c, d, tx and ty, and a no-argument
 * constructor on the class table. Each callback looks up the ObjectTranslator for the calling Lua
 * state, takes the Matrix from stack slot 1, converts the remaining slots to C# values, forwards
 * the call and pushes any result. Methods with optional trailing parameters pick an overload by
 * counting stack slots and checking Lua types, and fill an omitted argument with a fixed default.
 * A C# exception thrown inside a try block is raised in Lua as an error whose message starts with
 * "c# exception:".
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using System;
using XLua;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class DragonBonesMatrixWrap 
    {
        
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The trailing counts 0, 8, 6, 6 agree with the registrations below: nothing of the
			// first kind, eight methods, six getters and six setters.
			Utils.BeginObjectRegister(typeof(DragonBones.Matrix), L, translator, 0, 8, 6, 6);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToString", _m_ToString);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CopyFrom", _m_CopyFrom);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CopyFromArray", _m_CopyFromArray);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Identity", _m_Identity);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Concat", _m_Concat);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Invert", _m_Invert);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TransformPoint", _m_TransformPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "TransformRectangle", _m_TransformRectangle);
			
			// Getters and setters are registered under the same six names, so each field is both
			// readable and writable from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "a", _g_get_a);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "b", _g_get_b);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "c", _g_get_c);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "d", _g_get_d);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "tx", _g_get_tx);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "ty", _g_get_ty);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "a", _s_set_a);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "b", _s_set_b);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "c", _s_set_c);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "d", _s_set_d);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "tx", _s_set_tx);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "ty", _s_set_ty);
            
			Utils.EndObjectRegister(typeof(DragonBones.Matrix), L, translator, null, null,
			    null, null, null);

		    // The 1 is the single class-level entry, UnderlyingSystemType, registered next;
		    // __CreateInstance handles construction calls on the class table.
		    Utils.BeginClassRegister(typeof(DragonBones.Matrix), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.Matrix));
			
			
            
			Utils.EndClassRegister(typeof(DragonBones.Matrix), L, translator);
		}

        /// <summary>
        /// MonoPInvokeCallback tags each static callback with the LuaCSFunction delegate type so
        /// native Lua code can call back into it, which ahead-of-time compiled builds rely on.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A stack of exactly one value means no constructor arguments were given; anything
                // else reaches the invalid-arguments error, so Lua cannot pass initial values here
                // and sets fields afterwards instead.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DragonBones.Matrix gen_ret = new DragonBones.Matrix();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.Matrix constructor!");
            
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ToString(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // In the method wrappers the Matrix in slot 1 is fetched and cast before the try
            // block, so an exception from this cast is not caught by the handler below, unlike the
            // getters and setters, where the fetch sits inside the try.
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                        string gen_ret = gen_to_be_invoked.ToString(  );
                        // The result of Matrix.ToString goes back as a Lua string, and the 1
                        // returned below tells Lua there is one result.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CopyFrom(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            try {
                {
                    // CopyFrom has a single overload, so no Assignable check runs first; an
                    // exception from converting or casting slot 2 is reported through the catch.
                    DragonBones.Matrix _matrix = (DragonBones.Matrix)translator.GetObject(L, 2, typeof(DragonBones.Matrix));
                    
                        DragonBones.Matrix gen_ret = gen_to_be_invoked.CopyFrom( _matrix );
                        // The Matrix that CopyFrom returns is pushed as the one result, so Lua can
                        // call further methods on it.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_CopyFromArray(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            
            // The number of stack slots, including the Matrix in slot 1, selects the overload: 3
            // means data and offset were passed, 2 means only data.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The three-slot form is tried first and also needs slot 3 to have Lua type
                // number; for m:CopyFromArray(list, 6) the stack holds m, list and 6, so gettop is
                // 3 and offset becomes 6. A numeric string such as "6" has Lua type string and
                // matches neither branch.
                if(gen_param_count == 3&& translator.Assignable<List<float>>(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3))
                {
                    System.Collections.Generic.List<float> data = (System.Collections.Generic.List<float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<float>));
                    int offset = LuaAPI.xlua_tointeger(L, 3);
                    
                        DragonBones.Matrix gen_ret = gen_to_be_invoked.CopyFromArray( data, offset );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // With only the list given, offset defaults to 0, so m:CopyFromArray(list) is the
                // same call as m:CopyFromArray(list, 0).
                if(gen_param_count == 2&& translator.Assignable<List<float>>(L, 2))
                {
                    System.Collections.Generic.List<float> data = (System.Collections.Generic.List<float>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<float>));
                    
                        DragonBones.Matrix gen_ret = gen_to_be_invoked.CopyFromArray( data, 0 );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch matched, for example a slot count other than 2 or 3, or a
            // slot 2 value not assignable to List<float>.
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.Matrix.CopyFromArray!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Identity(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                        // Identity takes nothing beyond the Matrix itself, and the Matrix it
                        // returns is pushed as the single result.
                        DragonBones.Matrix gen_ret = gen_to_be_invoked.Identity(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Concat(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            try {
                {
                    DragonBones.Matrix _matrix = (DragonBones.Matrix)translator.GetObject(L, 2, typeof(DragonBones.Matrix));
                    
                        // The receiver is slot 1 and the argument slot 2, so m1:Concat(m2) calls
                        // Concat on m1 with m2, and the returned Matrix becomes the one Lua
                        // result.
                        DragonBones.Matrix gen_ret = gen_to_be_invoked.Concat( _matrix );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_Invert(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            try {
                {
                    
                        // Like Identity, Invert takes no extra arguments and pushes the Matrix it
                        // returns.
                        DragonBones.Matrix gen_ret = gen_to_be_invoked.Invert(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_TransformPoint(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // The five-slot form passes delta explicitly, and slot 5 must have Lua type
                // boolean, not just a truthy value: m:TransformPoint(3, 4, p, true) gives gettop 5
                // and delta true, while m:TransformPoint(3, 4, p, 1) matches no branch and reaches
                // the error.
                if(gen_param_count == 5&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& translator.Assignable<DragonBones.Point>(L, 4)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 5))
                {
                    // lua_tonumber yields a double that is narrowed to float here, so a coordinate
                    // such as 0.1 is passed as the nearest float, about 0.100000001.
                    float pX = (float)LuaAPI.lua_tonumber(L, 2);
                    float pY = (float)LuaAPI.lua_tonumber(L, 3);
                    DragonBones.Point result = (DragonBones.Point)translator.GetObject(L, 4, typeof(DragonBones.Point));
                    bool delta = LuaAPI.lua_toboolean(L, 5);
                    
                    gen_to_be_invoked.TransformPoint( pX, pY, result, delta );
                    
                    
                    
                    // Nothing is pushed, so the Lua call returns no values.
                    return 0;
                }
                // Without slot 5, delta is passed as false, so m:TransformPoint(3, 4, p) is the
                // same call as m:TransformPoint(3, 4, p, false).
                if(gen_param_count == 4&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 2)&& LuaTypes.LUA_TNUMBER == LuaAPI.lua_type(L, 3)&& translator.Assignable<DragonBones.Point>(L, 4))
                {
                    float pX = (float)LuaAPI.lua_tonumber(L, 2);
                    float pY = (float)LuaAPI.lua_tonumber(L, 3);
                    DragonBones.Point result = (DragonBones.Point)translator.GetObject(L, 4, typeof(DragonBones.Point));
                    
                    gen_to_be_invoked.TransformPoint( pX, pY, result, false );
                    
                    
                    
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the slot count is neither 4 nor 5, or when a slot fails its type check.
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.Matrix.TransformPoint!");
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_TransformRectangle(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
            
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Same pattern as TransformPoint: slot 2 must be assignable to
                // DragonBones.Rectangle, and an optional slot 3 must be a Lua boolean; three slots
                // pass delta explicitly.
                if(gen_param_count == 3&& translator.Assignable<DragonBones.Rectangle>(L, 2)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3))
                {
                    DragonBones.Rectangle rectangle = (DragonBones.Rectangle)translator.GetObject(L, 2, typeof(DragonBones.Rectangle));
                    bool delta = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.TransformRectangle( rectangle, delta );
                    
                    
                    
                    return 0;
                }
                // Two slots mean delta was omitted, and false is passed.
                if(gen_param_count == 2&& translator.Assignable<DragonBones.Rectangle>(L, 2))
                {
                    DragonBones.Rectangle rectangle = (DragonBones.Rectangle)translator.GetObject(L, 2, typeof(DragonBones.Rectangle));
                    
                    gen_to_be_invoked.TransformRectangle( rectangle, false );
                    
                    
                    
                    // As with TransformPoint, no value is pushed, so Lua receives no results.
                    return 0;
                }
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.Matrix.TransformRectangle!");
        }
        
        
        
        /// <summary>
        /// The six getters share one shape: fetch the Matrix from slot 1 inside the try, push one
        /// field as a Lua number and return 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_a(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                // The float field widens to a Lua number (a double), so a value stored as 0.1f
                // reads back in Lua as 0.10000000149011612, not exactly 0.1.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.a);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_b(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.b);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_c(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.c);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_d(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.d);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_tx(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.tx);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ty(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
            
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.ty);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_a(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // The six setters share one shape: slot 1 is the Matrix, slot 2 the new value, and
			    // nothing is returned to Lua.
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                // No type check guards slot 2; lua_tonumber converts numeric strings such as "2"
                // and gives 0 for values it cannot convert, so m.a = {} sets a to 0. The double is
                // then narrowed to float.
                gen_to_be_invoked.a = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_b(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.b = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_c(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.c = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_d(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.d = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_tx(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.tx = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ty(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    DragonBones.Matrix gen_to_be_invoked = (DragonBones.Matrix)translator.FastGetCSObj(L, 1);
                // Writing ty here and reading it back through _g_get_ty passes the value through a
                // float, so a Lua number with more precision than a float holds comes back
                // rounded.
                gen_to_be_invoked.ty = (float)LuaAPI.lua_tonumber(L, 2);
            
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
		
    }
}
