/*
 * Makes ColorPickerTester usable from Lua via xLua. __Register adds one method, two field getters
 * and two field setters to the instance metatable, then sets up a class table whose constructor
 * callback is __CreateInstance. Each callback looks up the translator for the calling Lua state,
 * reads the target from stack slot 1 and any new value from slot 2, and acts on the C# object. It
 * returns the number of values pushed back, and any C# exception is raised as a Lua error.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class UnityEngineUIExtensionsColorPickerColorPickerTesterWrap
    {
        public UnityEngineUIExtensionsColorPickerColorPickerTesterWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 2, 2 are metamethods, methods, getters and setters. They must stay
            // equal to the one IsNull entry and the two getter and two setter entries below.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester), L, translator, 0, 1, 2, 2);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // Both fields get a getter and a setter, so Lua can read and assign pickerRenderer and
            // picker as properties.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "pickerRenderer", _g_get_pickerRenderer);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "picker", _g_get_picker);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "pickerRenderer", _s_set_pickerRenderer);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "picker", _s_set_picker);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester), L, translator, null, null, null, null, null);
            // One class field is declared, UnderlyingSystemType, and there are no static getters
            // or setters. __CreateInstance is what runs when Lua calls the class table.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester));
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester), L, translator);
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only a call with a single value on the Lua stack constructs an object. Any other
                // count leaves the try without returning.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester gen_ret = new UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count is wrong. The message names the type so the Lua
            // error shows which constructor was misused.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester constructor!");
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Fetched outside the try, so only exceptions from IsNull itself become the "c#
            // exception" Lua error.
            UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester)translator.FastGetCSObj(L, 1);
            try
            {
                bool gen_ret = gen_to_be_invoked.IsNull();
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                // One result, the bool, is returned to Lua.
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_pickerRenderer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester)translator.FastGetCSObj(L, 1);
                // The Renderer reference is pushed as one value; the return count of 1 after the
                // try matches it.
                translator.Push(L, gen_to_be_invoked.pickerRenderer);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_picker(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.picker);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_pickerRenderer(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester)translator.FastGetCSObj(L, 1);
                // The value in slot 2 is converted to UnityEngine.Renderer, and the cast throws
                // for any other kind of object, which the catch reports to Lua.
                gen_to_be_invoked.pickerRenderer = (UnityEngine.Renderer)translator.GetObject(L, 2, typeof(UnityEngine.Renderer));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // No values are returned from an assignment.
            return 0;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_picker(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerTester)translator.FastGetCSObj(L, 1);
                // Uses the same conversion to ColorPickerControl as the other picker setters.
                gen_to_be_invoked.picker = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
