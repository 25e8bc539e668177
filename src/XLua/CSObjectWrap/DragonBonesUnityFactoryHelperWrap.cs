/*
 * Registers DragonBones.UnityFactoryHelper with xLua as a type that Lua can name but cannot
 * instantiate. The instance table gets no members, and the class table gets only its
 * UnderlyingSystemType field.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DragonBonesUnityFactoryHelperWrap
    {
        public DragonBonesUnityFactoryHelperWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(DragonBones.UnityFactoryHelper), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(DragonBones.UnityFactoryHelper), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(DragonBones.UnityFactoryHelper), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.UnityFactoryHelper));
            Utils.EndClassRegister(typeof(DragonBones.UnityFactoryHelper), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            // Calling the class from Lua always ends here in an error, whatever arguments are
            // given.
            return LuaAPI.luaL_error(L, "DragonBones.UnityFactoryHelper does not have a constructor!");
        }
    }
}
