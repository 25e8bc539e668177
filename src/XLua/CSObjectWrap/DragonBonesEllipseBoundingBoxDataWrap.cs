#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class DragonBonesEllipseBoundingBoxDataWrap
    {
        public static void __Register(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(DragonBones.EllipseBoundingBoxData), L, translator, 0, 2, 0, 0, -1);
            
			
            
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ContainsPoint", _m_ContainsPoint);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IntersectsSegment", _m_IntersectsSegment);
            
			
			
			
			
			Utils.EndObjectRegister(typeof(DragonBones.EllipseBoundingBoxData), L, translator, null, null, null, null, null);

		    Utils.BeginClassRegister(typeof(DragonBones.EllipseBoundingBoxData), L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "EllipseIntersectsSegment", _m_EllipseIntersectsSegment_xlua_st_);
            
			
            
			
            
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.EllipseBoundingBoxData));
			
			
			
			Utils.EndClassRegister(typeof(DragonBones.EllipseBoundingBoxData), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DragonBones.EllipseBoundingBoxData gen_ret = new DragonBones.EllipseBoundingBoxData();
					translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.EllipseBoundingBoxData constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_EllipseIntersectsSegment_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                if(gen_param_count == 11&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER&& translator.Assignable<DragonBones.Point>(L, 9)&& translator.Assignable<DragonBones.Point>(L, 10)&& translator.Assignable<DragonBones.Point>(L, 11)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float xC = (float)LuaAPI.lua_tonumber(L, 5);
                    float yC = (float)LuaAPI.lua_tonumber(L, 6);
                    float widthH = (float)LuaAPI.lua_tonumber(L, 7);
                    float heightH = (float)LuaAPI.lua_tonumber(L, 8);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 9, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 10, typeof(DragonBones.Point));
                    DragonBones.Point normalRadians = (DragonBones.Point)translator.GetObject(L, 11, typeof(DragonBones.Point));
                    
                        int gen_ret = DragonBones.EllipseBoundingBoxData.EllipseIntersectsSegment( xA,  yA,  xB,  yB,  xC,  yC,  widthH,  heightH,  intersectionPointA,  intersectionPointB,  normalRadians);
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 10&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER&& translator.Assignable<DragonBones.Point>(L, 9)&& translator.Assignable<DragonBones.Point>(L, 10)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float xC = (float)LuaAPI.lua_tonumber(L, 5);
                    float yC = (float)LuaAPI.lua_tonumber(L, 6);
                    float widthH = (float)LuaAPI.lua_tonumber(L, 7);
                    float heightH = (float)LuaAPI.lua_tonumber(L, 8);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 9, typeof(DragonBones.Point));
                    DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 10, typeof(DragonBones.Point));
                    
                        int gen_ret = DragonBones.EllipseBoundingBoxData.EllipseIntersectsSegment( xA,  yA,  xB,  yB,  xC,  yC,  widthH,  heightH,  intersectionPointA,  intersectionPointB,  null);
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 9&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER&& translator.Assignable<DragonBones.Point>(L, 9)) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float xC = (float)LuaAPI.lua_tonumber(L, 5);
                    float yC = (float)LuaAPI.lua_tonumber(L, 6);
                    float widthH = (float)LuaAPI.lua_tonumber(L, 7);
                    float heightH = (float)LuaAPI.lua_tonumber(L, 8);
                    DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 9, typeof(DragonBones.Point));
                    
                        int gen_ret = DragonBones.EllipseBoundingBoxData.EllipseIntersectsSegment( xA,  yA,  xB,  yB,  xC,  yC,  widthH,  heightH,  intersectionPointA,  null,  null);
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 8&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 6) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 7) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 8) == LuaTypes.LUA_TNUMBER) 
                {
                    float xA = (float)LuaAPI.lua_tonumber(L, 1);
                    float yA = (float)LuaAPI.lua_tonumber(L, 2);
                    float xB = (float)LuaAPI.lua_tonumber(L, 3);
                    float yB = (float)LuaAPI.lua_tonumber(L, 4);
                    float xC = (float)LuaAPI.lua_tonumber(L, 5);
                    float yC = (float)LuaAPI.lua_tonumber(L, 6);
                    float widthH = (float)LuaAPI.lua_tonumber(L, 7);
                    float heightH = (float)LuaAPI.lua_tonumber(L, 8);
                    
                        int gen_ret = DragonBones.EllipseBoundingBoxData.EllipseIntersectsSegment( xA,  yA,  xB,  yB,  xC,  yC,  widthH,  heightH,  null,  null,  null);
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
                
                
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.EllipseBoundingBoxData.EllipseIntersectsSegment!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ContainsPoint(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    DragonBones.EllipseBoundingBoxData gen_to_be_invoked = (DragonBones.EllipseBoundingBoxData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                float pX = (float)LuaAPI.lua_tonumber(L, 2);
                float pY = (float)LuaAPI.lua_tonumber(L, 3);
                
                    bool gen_ret = gen_to_be_invoked.ContainsPoint( pX,  pY );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                
                
                
                
                return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_IntersectsSegment(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    DragonBones.EllipseBoundingBoxData gen_to_be_invoked = (DragonBones.EllipseBoundingBoxData)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                float xA = (float)LuaAPI.lua_tonumber(L, 2);
                float yA = (float)LuaAPI.lua_tonumber(L, 3);
                float xB = (float)LuaAPI.lua_tonumber(L, 4);
                float yB = (float)LuaAPI.lua_tonumber(L, 5);
                DragonBones.Point intersectionPointA = (DragonBones.Point)translator.GetObject(L, 6, typeof(DragonBones.Point));
                DragonBones.Point intersectionPointB = (DragonBones.Point)translator.GetObject(L, 7, typeof(DragonBones.Point));
                DragonBones.Point normalRadians = (DragonBones.Point)translator.GetObject(L, 8, typeof(DragonBones.Point));
                
                    int gen_ret = gen_to_be_invoked.IntersectsSegment( xA,  yA,  xB,  yB,  intersectionPointA,  intersectionPointB,  normalRadians );
                    LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                
                
                
                
                return 1;
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
        
		
        
        
        
        
    }
}
