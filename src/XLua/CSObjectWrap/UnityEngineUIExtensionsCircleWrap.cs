/*
 * Makes UnityEngine.UI.Extensions.Circle usable from Lua via xLua. __Register sets up Evaluate,
 * getters and setters for X, Y and Steps, and a class table whose call dispatches to the
 * constructors. Constructor and Evaluate overloads are picked by stack size and by checking that
 * each argument slot holds a Lua number. The other callbacks read the Circle from slot 1, and
 * setters read the new value from slot 2. A C# exception inside a try block comes back to Lua as
 * an error with the exception text, and an unmatched argument list gets an "invalid arguments"
 * error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class UnityEngineUIExtensionsCircleWrap
    {
        public UnityEngineUIExtensionsCircleWrap()
        {
        }
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 1, 3 and 3 match the single method and the three getters and three setters
            // registered below.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.Circle), L, translator, 0, 1, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Evaluate", _m_Evaluate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "X", _g_get_X);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Y", _g_get_Y);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Steps", _g_get_Steps);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "X", _s_set_X);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Y", _s_set_Y);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Steps", _s_set_Steps);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.Circle), L, translator, null, null, null, null, null);

            // __CreateInstance is installed as the class table's constructor, so calling the class
            // from Lua creates a Circle.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.Circle), L, __CreateInstance, 1, 0, 0);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.Circle));
            
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.Circle), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Stack size 2 means the class table plus one argument. A single number becomes
                // the radius, so Circle(5) calls new Circle(5f).
                if(LuaAPI.lua_gettop(L) == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    float _radius = (float)LuaAPI.lua_tonumber(L, 2);
                    
                    UnityEngine.UI.Extensions.Circle gen_ret = new UnityEngine.UI.Extensions.Circle(_radius);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Two numeric arguments become radius and steps. For example, Circle(2, 16) passes
                // radius 2f and steps 16.
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    float _radius = (float)LuaAPI.lua_tonumber(L, 2);
                    System.Int32 _steps = LuaAPI.xlua_tointeger(L, 3);
                    
                    UnityEngine.UI.Extensions.Circle gen_ret = new UnityEngine.UI.Extensions.Circle(_radius, _steps);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                if(LuaAPI.lua_gettop(L) == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    float _x = (float)LuaAPI.lua_tonumber(L, 2);
                    float _y = (float)LuaAPI.lua_tonumber(L, 3);
                    
                    UnityEngine.UI.Extensions.Circle gen_ret = new UnityEngine.UI.Extensions.Circle(_x, _y);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                // Three numeric arguments are taken as x, y and steps. Circle(1, 2, 32) passes
                // x=1f, y=2f and steps=32 to the constructor.
                if(LuaAPI.lua_gettop(L) == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER&& LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    float _x = (float)LuaAPI.lua_tonumber(L, 2);
                    float _y = (float)LuaAPI.lua_tonumber(L, 3);
                    System.Int32 _steps = LuaAPI.xlua_tointeger(L, 4);
                    
                    UnityEngine.UI.Extensions.Circle gen_ret = new UnityEngine.UI.Extensions.Circle(_x, _y, _steps);
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached when no branch matched. That includes a call with no arguments,
            // since no branch handles a stack size of 1, and any call where an argument is not a
            // number, such as Circle("5").
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.Circle constructor!");
            
        }
        
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Evaluate(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
            // The count includes the receiver in slot 1, so circle:Evaluate(t) gives a count of 2.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try {
            
                // With one numeric argument, Evaluate(interp) runs and its Vector2 result is
                // pushed. For example, circle:Evaluate(0.25) returns one Vector2 to Lua.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    float _interp = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        UnityEngine.Vector2 gen_ret = gen_to_be_invoked.Evaluate( _interp );
                        translator.PushUnityEngineVector2(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    float _interp = (float)LuaAPI.lua_tonumber(L, 2);
                    UnityEngine.Vector2 _result;gen_to_be_invoked.Evaluate( _interp, out _result );
                    translator.PushUnityEngineVector2(L, _result);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // This is reached when Evaluate was called with a non-number or with the wrong number
            // of arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.Circle.Evaluate!");
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_X(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
                // X is pushed as a Lua number.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.X);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Y(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.Y);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Steps(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
                // Steps is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.Steps);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_X(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
                // The Lua number is narrowed from double to float before it is assigned to X. Y is
                // handled the same way below.
                gen_to_be_invoked.X = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Y(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Y = (float)LuaAPI.lua_tonumber(L, 2);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Steps(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                UnityEngine.UI.Extensions.Circle gen_to_be_invoked = (UnityEngine.UI.Extensions.Circle)translator.FastGetCSObj(L, 1);
                // Steps is assigned the integer that xlua_tointeger reads from slot 2.
                gen_to_be_invoked.Steps = LuaAPI.xlua_tointeger(L, 2);
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
