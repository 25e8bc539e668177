/*
 * Exposes DragonBones.Rectangle to Lua through xLua. __Register binds two instance methods, a
 * getter and a setter under the same name for each of the four float fields, a parameterless
 * constructor, and an UnderlyingSystemType entry on the class table. Each callback finds the C#
 * object in stack slot 1, reads any argument from slot 2, calls the member and pushes at most one
 * result, converting a C# exception into a Lua error with the exception text. Getters widen the
 * floats to Lua numbers, and setters narrow incoming numbers back to float.
 */
namespace XLua.CSObjectWrap
{
    using System;

    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
	using RealStatePtr = System.IntPtr;
	
	
	public class DragonBonesRectangleWrap 
	{
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DragonBones.Rectangle);
			// The counts 0, 2, 4, 4 equal what is registered before EndObjectRegister: no
			// metamethods, two methods, four getters and four setters. Each field name appears
			// once under GETTER_IDX and once under SETTER_IDX.
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 4, 4, -1);
			
			
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "CopyFrom", _m_CopyFrom);
				Utils.RegisterFunc(L, Utils.METHOD_IDX, "Clear", _m_Clear);
				
				Utils.RegisterFunc(L, Utils.GETTER_IDX, "x", _g_get_x);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "y", _g_get_y);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "width", _g_get_width);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "height", _g_get_height);
            
				Utils.RegisterFunc(L, Utils.SETTER_IDX, "x", _s_set_x);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "y", _s_set_y);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "width", _s_set_width);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "height", _s_set_height);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null, 
			    null, null, null);

			// The count 1 equals the single class-level entry, UnderlyingSystemType; this type has
			// no static methods to bind.
			Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.Rectangle));
			
			
            Utils.EndClassRegister(type, L, translator);
        }
		
		
        /// <summary>
        /// Only the parameterless constructor is bound. Exactly one stack value means no
        /// constructor arguments, so a new Rectangle is pushed and one result returned; any other
        /// count reaches the 'invalid arguments' error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    DragonBones.Rectangle __cs_ret = new DragonBones.Rectangle();
					translator.Push(L, __cs_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.Rectangle constructor!");
        }
        
        /// <summary>
        /// No count or type check is made: the value in slot 2 goes through GetObject with the
        /// Rectangle type, and its result is passed straight to CopyFrom. Nothing is pushed, so the
        /// callback reports zero results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CopyFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                    DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    DragonBones.Rectangle value = (DragonBones.Rectangle)translator.GetObject(L, 2, typeof(DragonBones.Rectangle));
                    gen_to_be_invoked.CopyFrom( value );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        /// <summary>
        /// Takes nothing beyond the receiver in slot 1 and returns no values to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Clear(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
                    DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
            
            try {
                
                {
                    
                    gen_to_be_invoked.Clear(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Each getter reads the receiver from slot 1 and pushes one field with lua_pushnumber. A
        /// float widens to double exactly, so Lua sees the stored value unchanged. The final return
        /// 1 is reached only after a successful push, because the catch path raises a Lua error
        /// instead.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_x(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.x);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_y(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.y);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_width(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.width);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_height(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.height);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Each setter takes the receiver in slot 1 and the new value in slot 2, converts it with
        /// lua_tonumber, and narrows the double to float before storing it. A numeric string such
        /// as '2.5' converts to 2.5, while a non-numeric value stores 0. The setter pushes nothing
        /// and returns 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_x(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.x = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_y(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.y = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_width(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.width = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_height(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                DragonBones.Rectangle gen_to_be_invoked = (DragonBones.Rectangle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.height = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
