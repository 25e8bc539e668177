/*
 * Exposes the static members of TileSystem to Lua scripts through xLua. __Register builds the
 * class table. It adds no instance members, installs fifteen static functions plus the
 * UnderlyingSystemType entry, and points construction at a function that always raises a Lua
 * error. Each static wrapper reads its arguments from the Lua stack by position, starting at index
 * 1. It then calls the matching TileSystem method, pushes the return value and any out parameters
 * in declaration order, and returns how many values it pushed. Any C# exception is turned into a
 * Lua error carrying the exception text.
 */
using UnityEngine;
using System;
using XLua;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class TileSystemWrap
    {
        
        /// <summary>
        /// Looks up the translator bound to this Lua state, then registers in two brackets. The
        /// object side is opened and closed first, then the class side. Every class-side
        /// RegisterFunc sits between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All four member counts are zero because TileSystem is reached only through static
            // functions. The matching EndObjectRegister call therefore passes null for every
            // handler.
            Utils.BeginObjectRegister(typeof(TileSystem), L, translator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(TileSystem), L, translator, null, null, 
			    null, null, null);

            // The 16 sizes the class table: the fifteen functions registered below plus
            // UnderlyingSystemType. Adding or removing a registration means changing this count to
            // match.
            Utils.BeginClassRegister(typeof(TileSystem), L, __CreateInstance, 16, 0, 0);
            
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "MapSize", _m_MapSize_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GroundResolution", _m_GroundResolution_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "MapScale", _m_MapScale_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LatLongToPixelXY", _m_LatLongToPixelXY_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "PixelXYToLatLong", _m_PixelXYToLatLong_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LatLongToTileXY", _m_LatLongToTileXY_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "PixelXYToTileXY", _m_PixelXYToTileXY_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "TileXYToPixelXY", _m_TileXYToPixelXY_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "TileXYToLatLong", _m_TileXYToLatLong_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "TileXYToQuadKey", _m_TileXYToQuadKey_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "QuadKeyToTileXY", _m_QuadKeyToTileXY_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetDistance", _m_GetDistance_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "LatLongAndOffsetToLatLong", _m_LatLongAndOffsetToLatLong_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GenerateStreetMapGrid", _m_GenerateStreetMapGrid_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetLevelQuadkeys", _m_GetLevelQuadkeys_xlua_st_);
			
            
			
			// Lets Lua scripts read the System.Type of TileSystem from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TileSystem));
			
			Utils.EndClassRegister(typeof(TileSystem), L, translator);
        }
        
        
        /// <summary>
        /// The attribute marks each wrapper as a lua_CSFunction callback, so native Lua can call
        /// these static methods on ahead-of-time compiled platforms.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Calling the TileSystem class from Lua as a constructor ends here with this error, so
            // scripts can only use the static functions.
            return LuaAPI.luaL_error(L, "TileSystem does not have a constructor!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MapSize_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    // Static functions get no self value, so the first Lua argument sits at index
                    // 1. The arguments are read without any type check, unlike the overload checks
                    // in GenerateStreetMapGrid.
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 1);
                    
                        uint __cl_gen_ret = TileSystem.MapSize( _levelOfDetail );
                        // Uses the unsigned push that matches MapSize's uint return type.
                        LuaAPI.xlua_pushuint(L, __cl_gen_ret);
                    
                    
                    
                    // The returned number tells Lua how many values were pushed. It must equal the
                    // count of push calls above.
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                // String concatenation calls the exception's ToString, so the Lua error text holds
                // the prefix plus the full exception description. A script can trap it with pcall.
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GroundResolution_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    // Argument order from Lua is latitude first, then level of detail, the same as
                    // the C# parameter list.
                    double _latitude = LuaAPI.lua_tonumber(L, 1);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 2);
                    
                        double __cl_gen_ret = TileSystem.GroundResolution( _latitude, _levelOfDetail );
                        LuaAPI.lua_pushnumber(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_MapScale_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    double _latitude = LuaAPI.lua_tonumber(L, 1);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 2);
                    // The screen DPI is the third Lua argument and is read as an integer.
                    int _screenDpi = LuaAPI.xlua_tointeger(L, 3);
                    
                        double __cl_gen_ret = TileSystem.MapScale( _latitude, _levelOfDetail, _screenDpi );
                        LuaAPI.lua_pushnumber(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LatLongToPixelXY_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    double _latitude = LuaAPI.lua_tonumber(L, 1);
                    double _longitude = LuaAPI.lua_tonumber(L, 2);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 3);
                    // The two out parameters become two Lua results, pixelX pushed first and
                    // pixelY second. For example, local x, y = TileSystem.LatLongToPixelXY(lat,
                    // lon, 3) receives them in that order.
                    int _pixelX;int _pixelY;
                    TileSystem.LatLongToPixelXY( _latitude, _longitude, _levelOfDetail, out _pixelX, out _pixelY );
                        
                    LuaAPI.xlua_pushinteger(L, _pixelX);
                        
                    LuaAPI.xlua_pushinteger(L, _pixelY);
                        
                    
                    
                    
                    // Two values pushed, so two returned. Adding another pushed value means
                    // raising this number.
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PixelXYToLatLong_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    int _pixelX = LuaAPI.xlua_tointeger(L, 1);
                    int _pixelY = LuaAPI.xlua_tointeger(L, 2);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 3);
                    // The out latitude and longitude come back to Lua as two numbers, latitude
                    // first.
                    double _latitude;double _longitude;
                    TileSystem.PixelXYToLatLong( _pixelX, _pixelY, _levelOfDetail, out _latitude, out _longitude );
                        
                    LuaAPI.lua_pushnumber(L, _latitude);
                        
                    LuaAPI.lua_pushnumber(L, _longitude);
                        
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LatLongToTileXY_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    double _latitude = LuaAPI.lua_tonumber(L, 1);
                    double _longitude = LuaAPI.lua_tonumber(L, 2);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 3);
                    int _tileX;int _tileY;
                    TileSystem.LatLongToTileXY( _latitude, _longitude, _levelOfDetail, out _tileX, out _tileY );
                        
                    LuaAPI.xlua_pushinteger(L, _tileX);
                        
                    LuaAPI.xlua_pushinteger(L, _tileY);
                        
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PixelXYToTileXY_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    // Unlike the latitude/longitude conversions, this one takes no level of
                    // detail: two integers in, two integers out.
                    int _pixelX = LuaAPI.xlua_tointeger(L, 1);
                    int _pixelY = LuaAPI.xlua_tointeger(L, 2);
                    int _tileX;int _tileY;
                    TileSystem.PixelXYToTileXY( _pixelX, _pixelY, out _tileX, out _tileY );
                        
                    LuaAPI.xlua_pushinteger(L, _tileX);
                        
                    LuaAPI.xlua_pushinteger(L, _tileY);
                        
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TileXYToPixelXY_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    // Tile coordinates are read as integers from indexes 1 and 2. The pixel
                    // results return in X, Y order.
                    int _tileX = LuaAPI.xlua_tointeger(L, 1);
                    int _tileY = LuaAPI.xlua_tointeger(L, 2);
                    int _pixelX;int _pixelY;
                    TileSystem.TileXYToPixelXY( _tileX, _tileY, out _pixelX, out _pixelY );
                        
                    LuaAPI.xlua_pushinteger(L, _pixelX);
                        
                    LuaAPI.xlua_pushinteger(L, _pixelY);
                        
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TileXYToLatLong_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    int _tileX = LuaAPI.xlua_tointeger(L, 1);
                    int _tileY = LuaAPI.xlua_tointeger(L, 2);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 3);
                    double _latitude;double _longitude;
                    // Three integer arguments go in; the out latitude and longitude are pushed as
                    // numbers in that order.
                    TileSystem.TileXYToLatLong( _tileX, _tileY, _levelOfDetail, out _latitude, out _longitude );
                        
                    LuaAPI.lua_pushnumber(L, _latitude);
                        
                    LuaAPI.lua_pushnumber(L, _longitude);
                        
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TileXYToQuadKey_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    int _tileX = LuaAPI.xlua_tointeger(L, 1);
                    int _tileY = LuaAPI.xlua_tointeger(L, 2);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 3);
                    
                        string __cl_gen_ret = TileSystem.TileXYToQuadKey( _tileX, _tileY, _levelOfDetail );
                        // The quad key string from TileXYToQuadKey is pushed as a Lua string,
                        // giving a single result.
                        LuaAPI.lua_pushstring(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_QuadKeyToTileXY_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    // The quad key is read as a string. The method fills three out values, so Lua
                    // receives tileX, tileY and levelOfDetail, in that order.
                    string _quadKey = LuaAPI.lua_tostring(L, 1);
                    int _tileX;int _tileY;int _levelOfDetail;
                    TileSystem.QuadKeyToTileXY( _quadKey, out _tileX, out _tileY, out _levelOfDetail );
                        
                    LuaAPI.xlua_pushinteger(L, _tileX);
                        
                    LuaAPI.xlua_pushinteger(L, _tileY);
                        
                    LuaAPI.xlua_pushinteger(L, _levelOfDetail);
                        
                    
                    
                    
                    // Three pushes above, so three results are returned.
                    return 3;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDistance_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    // The four coordinates are read as plain numbers in the order lat1, long1,
                    // lat2, long2; the distance comes back as one number.
                    double _lat1 = LuaAPI.lua_tonumber(L, 1);
                    double _long1 = LuaAPI.lua_tonumber(L, 2);
                    double _lat2 = LuaAPI.lua_tonumber(L, 3);
                    double _long2 = LuaAPI.lua_tonumber(L, 4);
                    
                        double __cl_gen_ret = TileSystem.GetDistance( _lat1, _long1, _lat2, _long2 );
                        LuaAPI.lua_pushnumber(L, __cl_gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LatLongAndOffsetToLatLong_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                {
                    double _latitude = LuaAPI.lua_tonumber(L, 1);
                    double _longitude = LuaAPI.lua_tonumber(L, 2);
                    // The two offsets are doubles at indexes 3 and 4. The shifted position returns
                    // as two numbers, retLatitude then retLongitude.
                    double _offsetX = LuaAPI.lua_tonumber(L, 3);
                    double _offsetY = LuaAPI.lua_tonumber(L, 4);
                    double _retLatitude;double _retLongitude;
                    TileSystem.LatLongAndOffsetToLatLong( _latitude, _longitude, _offsetX, _offsetY, out _retLatitude, out _retLongitude );
                        
                    LuaAPI.lua_pushnumber(L, _retLatitude);
                        
                    LuaAPI.lua_pushnumber(L, _retLongitude);
                        
                    
                    
                    
                    return 2;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GenerateStreetMapGrid_xlua_st_(RealStatePtr L)
        {
            
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The argument count is read before the try block because it picks which C# overload
            // to call.
            int __gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Four-argument form: every argument must be a Lua number, with level of detail
                // third and radius fourth, both read as integers. For example,
                // GenerateStreetMapGrid(lat, lon, 16, 2) lands here.
                if(__gen_param_count == 4&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    double _targetLat = LuaAPI.lua_tonumber(L, 1);
                    double _targetLong = LuaAPI.lua_tonumber(L, 2);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 3);
                    int _radius = LuaAPI.xlua_tointeger(L, 4);
                    
                        List<TileSystem.TilePoint> __cl_gen_ret = TileSystem.GenerateStreetMapGrid( _targetLat, _targetLong, _levelOfDetail, _radius );
                        // The resulting list is handed to Lua through the translator as a C#
                        // object.
                        translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                // Five-argument form: radius is now a double at index 3, an offset follows, and
                // level of detail moves to index 5. For example, GenerateStreetMapGrid(lat, lon,
                // 500, 10, 16) lands here.
                if(__gen_param_count == 5&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER) 
                {
                    double _targetLat = LuaAPI.lua_tonumber(L, 1);
                    double _targetLong = LuaAPI.lua_tonumber(L, 2);
                    double _radius = LuaAPI.lua_tonumber(L, 3);
                    double _offset = LuaAPI.lua_tonumber(L, 4);
                    int _levelOfDetail = LuaAPI.xlua_tointeger(L, 5);
                    
                        List<TileSystem.TilePoint> __cl_gen_ret = TileSystem.GenerateStreetMapGrid( _targetLat, _targetLong, _radius, _offset, _levelOfDetail );
                        translator.Push(L, __cl_gen_ret);
                        
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            // Reached when neither shape matched, such as a call with three arguments or with a
            // string among four.
            return LuaAPI.luaL_error(L, "invalid arguments to TileSystem.GenerateStreetMapGrid!");
            
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetLevelQuadkeys_xlua_st_(RealStatePtr L)
        {
            
            // The translator is needed here to convert the fourth argument back into a C# list.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
                
                {
                    string _quadKey = LuaAPI.lua_tostring(L, 1);
                    int _currentLv = LuaAPI.xlua_tointeger(L, 2);
                    int _levelTo = LuaAPI.xlua_tointeger(L, 3);
                    // The translator converts stack index 4 to a List of TilePoint, and the result
                    // is cast to that type.
                    List<TileSystem.TilePoint> _tilelst = (List<TileSystem.TilePoint>)translator.GetObject(L, 4, typeof(List<TileSystem.TilePoint>));
                    
                    TileSystem.GetLevelQuadkeys( _quadKey, _currentLv, _levelTo, _tilelst );
                    
                    
                    
                    // Returns no values to Lua.
                    return 0;
                }
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
    }
}
