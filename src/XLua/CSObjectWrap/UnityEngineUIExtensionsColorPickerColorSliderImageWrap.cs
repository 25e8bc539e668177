/*
 * Binds ColorSliderImage to Lua through xLua. __Register adds one method plus getters and setters
 * for three fields: picker, type and direction. It also creates a class table whose constructor is
 * __CreateInstance. Getters push a field from the object in slot 1. Setters read slot 2 and assign
 * it: the reference-type picker goes through GetObject and a cast, while the enum fields type and
 * direction use the typed out-parameter Get. Any C# exception inside a callback's try is raised as
 * a Lua error holding the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class UnityEngineUIExtensionsColorPickerColorSliderImageWrap
    {
        public UnityEngineUIExtensionsColorPickerColorSliderImageWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 3, 3 must track the registrations that follow: no metamethods, one
            // method (IsNull), three getters and three setters.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage), L, translator, 0, 1, 3, 3);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "picker", _g_get_picker);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "direction", _g_get_direction);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "picker", _s_set_picker);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "direction", _s_set_direction);
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage), L, translator, null, null, null, null, null);
            // The class table gets one field, UnderlyingSystemType, and no static accessors,
            // matching the 1, 0, 0 passed here.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage));
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage), L, translator);
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack value is allowed. For example, a call that adds one Lua
                // argument leaves two values and ends in the "invalid arguments" error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_ret = new UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage();
                    translator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised when the argument check fails, naming the type in the Lua error text.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage constructor!");
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The object comes from slot 1 before the try, so only the IsNull call itself is
            // guarded.
            UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
            try
            {
                bool gen_ret = gen_to_be_invoked.IsNull();
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
                // One value, the Lua boolean, is returned.
                return 1;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_picker(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
                // Pushes the ColorPickerControl reference currently held in picker.
                translator.Push(L, gen_to_be_invoked.picker);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_type(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
                // Pushes the ColorValues enum held in type; the translator decides its Lua
                // representation.
                translator.Push(L, gen_to_be_invoked.type);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_direction(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
                // Pushes the UnityEngine.UI.Slider.Direction value held in direction.
                translator.Push(L, gen_to_be_invoked.direction);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_picker(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
                // The reference-type field is filled by converting slot 2 to ColorPickerControl
                // and casting. A value of another type throws inside the try and becomes a Lua
                // error.
                gen_to_be_invoked.picker = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_type(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
                // Enum fields are read with the out-parameter Get for their exact type instead of
                // GetObject plus a cast.
                UnityEngine.UI.Extensions.ColorPicker.ColorValues gen_value;
                translator.Get(L, 2, out gen_value);
                // The field is assigned only after Get has produced a value, so if conversion
                // throws, the field keeps its old value.
                gen_to_be_invoked.type = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_direction(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorSliderImage)translator.FastGetCSObj(L, 1);
                // The same out-parameter pattern is used for the Slider.Direction enum, with the
                // converted value written only after Get finishes.
                UnityEngine.UI.Slider.Direction gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.direction = gen_value;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns zero values; the setter's effect is the changed field on the C# object.
            return 0;
        }
    }
}
