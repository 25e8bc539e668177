/*
 * Makes DragonBones.UnityDragonBonesData usable from Lua through xLua. __Register fills the
 * instance table with methods and accessors for its fields, and the class table with a constructor
 * and UnderlyingSystemType. Each callback looks up the ObjectTranslator for the Lua state, takes
 * the receiver from stack index 1, converts the remaining values and calls the C# member. Results
 * go back by pushing them onto the Lua stack and returning their count. C# exceptions become Lua
 * errors carrying the exception text, and a call matching no accepted argument shape ends in an
 * invalid-arguments error.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DragonBonesUnityDragonBonesDataWrap
    {
        public DragonBonesUnityDragonBonesDataWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts are 0 metamethods, 2 methods, 3 getters and 3 setters, matching the
            // registrations below. Change them together with that list.
            Utils.BeginObjectRegister(typeof(DragonBones.UnityDragonBonesData), L, translator, 0, 2, 3, 3, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RemoveFromFactory", _m_RemoveFromFactory);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dataName", _g_get_dataName);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dragonBonesJSON", _g_get_dragonBonesJSON);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "textureAtlas", _g_get_textureAtlas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dataName", _s_set_dataName);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dragonBonesJSON", _s_set_dragonBonesJSON);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "textureAtlas", _s_set_textureAtlas);
            Utils.EndObjectRegister(typeof(DragonBones.UnityDragonBonesData), L, translator, null, null, null, null, null);
            // The class table holds one field, UnderlyingSystemType, and calls on the class are
            // routed to __CreateInstance.
            Utils.BeginClassRegister(typeof(DragonBones.UnityDragonBonesData), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.UnityDragonBonesData));
            Utils.EndClassRegister(typeof(DragonBones.UnityDragonBonesData), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Any extra stack value, such as a constructor argument, skips construction and
                // falls through to the error after the try.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DragonBones.UnityDragonBonesData gen_ret = new DragonBones.UnityDragonBonesData();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.UnityDragonBonesData constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveFromFactory(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
            // The count is taken before the try and includes the receiver at index 1. For example,
            // obj:RemoveFromFactory(false) gives 2 and obj:RemoveFromFactory() gives 1.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                // This does overload dispatch by arity and type. A boolean second value is passed
                // through. With the receiver alone, the call uses true. Anything else falls
                // through to the invalid-arguments error. That covers an explicit nil, a number
                // such as 1, or three values: nil gives a count of 2 but type LUA_TNIL.
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    // The branch has already checked for LUA_TBOOLEAN, so this reads the real true
                    // or false value rather than the truthiness of some other type.
                    bool _disposeData = LuaAPI.lua_toboolean(L, 2);
                    gen_to_be_invoked.RemoveFromFactory(_disposeData);
                    return 0;
                }
                else if (gen_param_count == 1)
                {
                    gen_to_be_invoked.RemoveFromFactory(true);
                    return 0;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.UnityDragonBonesData.RemoveFromFactory!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
            try
            {
                // The receiver is passed as the argument of a static helper, so this call still
                // runs when FastGetCSObj returned null.
                bool gen_ret = UnityEngineObjectExtention.IsNull(gen_to_be_invoked);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dataName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.dataName);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dragonBonesJSON(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
                // The TextAsset is handed to Lua through translator.Push, unlike dataName, which
                // is pushed as a plain Lua string.
                translator.Push(L, gen_to_be_invoked.dragonBonesJSON);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_textureAtlas(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.textureAtlas);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dataName(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
                // lua_tostring follows Lua's C API, so a number argument such as 5 is stored as
                // the string "5".
                gen_to_be_invoked.dataName = LuaAPI.lua_tostring(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dragonBonesJSON(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
                // If the converted value is not a TextAsset, the cast throws before the
                // assignment. The setter then reports a Lua error and the field keeps its previous
                // value.
                gen_to_be_invoked.dragonBonesJSON = (UnityEngine.TextAsset)translator.GetObject(L, 2, typeof(UnityEngine.TextAsset));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_textureAtlas(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityDragonBonesData gen_to_be_invoked = (DragonBones.UnityDragonBonesData)translator.FastGetCSObj(L, 1);
                // The Lua value has to convert to the nested TextureAtlas[] type. A mismatch
                // throws at the cast and leaves the field unchanged, as in the TextAsset setter.
                gen_to_be_invoked.textureAtlas = (DragonBones.UnityDragonBonesData.TextureAtlas[])translator.GetObject(L, 2, typeof(DragonBones.UnityDragonBonesData.TextureAtlas[]));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
