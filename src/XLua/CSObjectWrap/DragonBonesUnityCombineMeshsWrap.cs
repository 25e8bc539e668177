/*
 * Exposes DragonBones.UnityCombineMeshs to Lua scripts through xLua. __Register builds an
 * instance-side table of methods and field accessors, then a class-side table holding a
 * constructor and UnderlyingSystemType. Each callback finds the ObjectTranslator for the Lua
 * state, reads the receiver from stack index 1, converts any further arguments, calls into C# and
 * pushes the results. The int a callback returns is the number of values left for Lua. A C#
 * exception is caught and raised in Lua as an error whose message carries the exception text.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua.CSObjectWrap
{
    public class DragonBonesUnityCombineMeshsWrap
    {
        public DragonBonesUnityCombineMeshsWrap()
        {
        }

        /// <summary>
        /// Registration runs in pairs. Each Begin call opens a table, the RegisterFunc or
        /// RegisterObject calls that follow fill it, and the matching End call closes it. A
        /// registration moved outside its Begin/End pair would not reach the intended table.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 3, 3, 3 equal the metamethods, methods, getters and setters registered
            // below. Keep them in step when a member is added or removed.
            Utils.BeginObjectRegister(typeof(DragonBones.UnityCombineMeshs), L, translator, 0, 3, 3, 3, -1);
            // Lua calls these with colon syntax. For example, obj:CollectMesh(a, b) puts obj at
            // index 1, a at index 2 and b at index 3.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "BeginCombineMesh", _m_BeginCombineMesh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CollectMesh", _m_CollectMesh);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // A getter and a setter registered under the same name let Lua read and write
            // slotNames, meshBuffers and dirty like plain fields. For example, obj.dirty = true
            // runs _s_set_dirty.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slotNames", _g_get_slotNames);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "meshBuffers", _g_get_meshBuffers);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dirty", _g_get_dirty);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "slotNames", _s_set_slotNames);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "meshBuffers", _s_set_meshBuffers);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dirty", _s_set_dirty);
            Utils.EndObjectRegister(typeof(DragonBones.UnityCombineMeshs), L, translator, null, null, null, null, null);
            // The 1 counts the single class field, UnderlyingSystemType, and the two zeros mean
            // there are no static getters or setters. __CreateInstance is the creator passed for
            // the class.
            Utils.BeginClassRegister(typeof(DragonBones.UnityCombineMeshs), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DragonBones.UnityCombineMeshs));
            Utils.EndClassRegister(typeof(DragonBones.UnityCombineMeshs), L, translator);
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a stack of exactly one value leads to construction. Passing any argument
                // from Lua skips it and reaches the invalid-arguments error after the try.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DragonBones.UnityCombineMeshs gen_ret = new DragonBones.UnityCombineMeshs();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to DragonBones.UnityCombineMeshs constructor!");
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_BeginCombineMesh(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // If the receiver is nil, gen_to_be_invoked is null. The call below then throws inside
            // the try and surfaces as a script error.
            DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
            try
            {
                gen_to_be_invoked.BeginCombineMesh();
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CollectMesh(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
            try
            {
                // Arguments come from index 2 and index 3 because index 1 holds the receiver. If a
                // converted value has the wrong type, the cast throws inside the try and becomes a
                // Lua error before CollectMesh is called.
                DragonBones.Armature _armature = (DragonBones.Armature)translator.GetObject(L, 2, typeof(DragonBones.Armature));
                System.Collections.Generic.List<DragonBones.CombineMeshInfo> _combineSlots = (System.Collections.Generic.List<DragonBones.CombineMeshInfo>)translator.GetObject(L, 3, typeof(System.Collections.Generic.List<DragonBones.CombineMeshInfo>));
                gen_to_be_invoked.CollectMesh(_armature, _combineSlots);
                return 0;
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
            try
            {
                // IsNull is a static helper from UnityEngineObjectExtention that takes the
                // receiver as its argument. The call itself therefore runs even when FastGetCSObj
                // returned null, so Lua can test obj:IsNull().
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
        static int _g_get_slotNames(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Unlike in the methods, the receiver is fetched inside the try. Any failure in
                // the fetch or in the field read is turned into a Lua error in the same way.
                DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.slotNames);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_meshBuffers(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.meshBuffers);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_dirty(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.dirty);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_slotNames(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
                // This replaces the whole list reference. A value that converts to some other type
                // makes the cast throw, so the setter reports a Lua error and the field keeps its
                // old list.
                gen_to_be_invoked.slotNames = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_meshBuffers(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.meshBuffers = (DragonBones.MeshBuffer[])translator.GetObject(L, 2, typeof(DragonBones.MeshBuffer[]));
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_dirty(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                DragonBones.UnityCombineMeshs gen_to_be_invoked = (DragonBones.UnityCombineMeshs)translator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth rules: only nil and false give false. For
                // example, obj.dirty = 0 sets dirty to true.
                gen_to_be_invoked.dirty = LuaAPI.lua_toboolean(L, 2);
            }
            catch (Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
