#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using System;
using System.Collections.Generic;


namespace XLua.CSObjectWrap
{
    public class DragonBonesPolygonBoundingBoxDataWrap 
    {
        
		public DragonBonesPolygonBoundingBoxDataWrap() {}
			
		public static void __Register(RealStatePtr L)
		{
        	ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(DragonBones.PolygonBoundingBoxData);
			Utils.BeginObjectRegister(type, L, translator, 0, 2, 3, 2, -1);
			
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContainsPoint", _m_ContainsPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IntersectsSegment", _m_IntersectsSegment);
			
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "x", _g_get_x);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "y", _g_get_y);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vertices", _g_get_vertices);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "x", _s_set_x);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "y", _s_set_y);
            
			
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "PolygonIntersectsSegment", _m_PolygonIntersectsSegment_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.PolygonBoundingBoxData));
			
			
            
			
			
			
			Utils.EndClassRegister(type, L, translator);
		}

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    DragonBones.PolygonBoundingBoxData gen_ret = new DragonBones.PolygonBoundingBoxData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.PolygonBoundingBoxData constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_PolygonIntersectsSegment_xlua_st_(RealStatePtr L)
        {
            
            try {
            
            
            
            
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 8&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && translator.Assignable<System.Collections.Generic.List<float>>(L, 5) && translator.Assignable<DragonBones.Point>(L, 6) && translator.Assignable<DragonBones.Point>(L, 7) && translator.Assignable<DragonBones.Point>(L, 8)) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    System.Collections.Generic.List<float> _vertices = (System.Collections.Generic.List<float>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<float>));
                    DragonBones.Point _intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point _intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    DragonBones.Point _normalRadians = (DragonBones.Point)translator.GetObject(L, 8, typeof(DragonBones.Point));
                    
                        int gen_ret = DragonBones.PolygonBoundingBoxData.PolygonIntersectsSegment( _xA, _yA, _xB, _yB, _vertices, _intersectionPointA, _intersectionPointB, _normalRadians );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 7&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && translator.Assignable<System.Collections.Generic.List<float>>(L, 5) && translator.Assignable<DragonBones.Point>(L, 6) && translator.Assignable<DragonBones.Point>(L, 7)) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    System.Collections.Generic.List<float> _vertices = (System.Collections.Generic.List<float>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<float>));
                    DragonBones.Point _intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point _intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    
                        int gen_ret = DragonBones.PolygonBoundingBoxData.PolygonIntersectsSegment( _xA, _yA, _xB, _yB, _vertices, _intersectionPointA, _intersectionPointB, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 6&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && translator.Assignable<System.Collections.Generic.List<float>>(L, 5) && translator.Assignable<DragonBones.Point>(L, 6)) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    System.Collections.Generic.List<float> _vertices = (System.Collections.Generic.List<float>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<float>));
                    DragonBones.Point _intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    
                        int gen_ret = DragonBones.PolygonBoundingBoxData.PolygonIntersectsSegment( _xA, _yA, _xB, _yB, _vertices, _intersectionPointA, null, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 5&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && translator.Assignable<System.Collections.Generic.List<float>>(L, 5)) 
                {
                    float _xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float _yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float _xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float _yB = (float)LuaAPI.lua_tonumber(L, 4);
                    System.Collections.Generic.List<float> _vertices = (System.Collections.Generic.List<float>)translator.GetObject(L, 5, typeof(System.Collections.Generic.List<float>));
                    
                        int gen_ret = DragonBones.PolygonBoundingBoxData.PolygonIntersectsSegment( _xA, _yA, _xB, _yB, _vertices, null, null, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.PolygonBoundingBoxData.PolygonIntersectsSegment!");
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_ContainsPoint(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    float _pX = (float)LuaAPI.lua_tonumber(L, 2);
                    float _pY = (float)LuaAPI.lua_tonumber(L, 3);
                    
                        bool gen_ret = gen_to_be_invoked.ContainsPoint( _pX, _pY );
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IntersectsSegment(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 8&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) && translator.Assignable<DragonBones.Point>(L, 6) && translator.Assignable<DragonBones.Point>(L, 7) && translator.Assignable<DragonBones.Point>(L, 8)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    DragonBones.Point normalRadians = (DragonBones.Point)translator.GetObject(L, 8, typeof(DragonBones.Point));
                    
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA, intersectionPointB, normalRadians );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 7&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) && translator.Assignable<DragonBones.Point>(L, 6) && translator.Assignable<DragonBones.Point>(L, 7)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                    
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA, intersectionPointB, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 6&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) && translator.Assignable<DragonBones.Point>(L, 6)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                    
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, intersectionPointA, null, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 5&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 2);
                    float yA = (float)LuaAPI.lua_tonumber(L, 3);
                    float xB = (float)LuaAPI.lua_tonumber(L, 4);
                    float yB = (float)LuaAPI.lua_tonumber(L, 5);
                    
                        int gen_ret = gen_to_be_invoked.IntersectsSegment( xA, yA, xB, yB, null, null, null );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.PolygonBoundingBoxData.IntersectsSegment!");
        }
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_x(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.x);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_y(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.y);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_vertices(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.vertices);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_x(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.x = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_y(RealStatePtr L)
        {
            
            try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DragonBones.PolygonBoundingBoxData gen_to_be_invoked = (DragonBones.PolygonBoundingBoxData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.y = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
		
		
    }
}
