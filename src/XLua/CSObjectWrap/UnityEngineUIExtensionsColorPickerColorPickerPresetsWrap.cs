/*
 * Exposes UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets to Lua through xLua. __Register
 * fills the instance metatable with three methods, three field getters and three field setters. It
 * then builds the class table, whose constructor callback is __CreateInstance and whose only class
 * field is UnderlyingSystemType. Every callback follows one path: find the ObjectTranslator for
 * the calling Lua state, read the target object from stack slot 1 and any argument from slot 2,
 * call or assign on the C# object, push any result, and return how many values were pushed. C#
 * exceptions are turned into Lua errors carrying the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;

    public class UnityEngineUIExtensionsColorPickerColorPickerPresetsWrap
    {
        public UnityEngineUIExtensionsColorPickerColorPickerPresetsWrap()
        {
        }

        /// <summary>
        /// Must run against a Lua state before Lua code can use ColorPickerPresets objects. The
        /// Begin and End calls bracket the registrations between them, so every RegisterFunc and
        /// RegisterObject must stay inside its matching pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator converts between Lua stack values and C# objects for this particular
            // Lua state, which is why it is looked up from L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The last four numbers are the metamethod, method, getter and setter counts (0, 3, 3,
            // 3). They match the RegisterFunc calls below, so adding or removing a member means
            // updating them too.
            Utils.BeginObjectRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets), L, translator, 0, 3, 3, 3);
            // METHOD_IDX entries are called from Lua with the object as first argument, for
            // example obj:PresetSelect(img), which puts obj in slot 1 and img in slot 2.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CreatePresetButton", _m_CreatePresetButton);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PresetSelect", _m_PresetSelect);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // Getter and setter entries let Lua read and write the fields as plain properties:
            // reading obj.picker runs _g_get_picker, and writing obj.picker = c runs
            // _s_set_picker.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "picker", _g_get_picker);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "presets", _g_get_presets);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "createPresetImage", _g_get_createPresetImage);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "picker", _s_set_picker);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "presets", _s_set_presets);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "createPresetImage", _s_set_createPresetImage);
            // The five null arguments supply no extra handlers for this type beyond the entries
            // registered above.
            Utils.EndObjectRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets), L, translator, null, null, null, null, null);
            // The numbers 1, 0, 0 are the class-field, static-getter and static-setter counts; the
            // one class field is the UnderlyingSystemType entry registered next.
            Utils.BeginClassRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code get the System.Type of ColorPickerPresets from the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets));
            Utils.EndClassRegister(typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets), L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a native callback so it can be handed to Lua as a C
        /// function pointer, which ahead-of-time compiled builds require.
        /// </summary>
        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one value on the Lua stack is accepted. A call with any extra argument
                // skips creation and falls through to the "invalid arguments" error at the end.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_ret = new UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets();
                    translator.Push(L, gen_ret);
                    // Returning 1 tells Lua that one result, the new object, is on the stack.
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // luaL_error raises a Lua error instead of returning normally; the return exists
                // only for the C# signature. Concatenating the exception uses its ToString, so the
                // type, message and stack trace reach the Lua side.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets constructor!");
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreatePresetButton(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The target is read from slot 1 before the try, so a failure there is not turned into
            // the "c# exception" Lua error; only the method call itself is covered.
            UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
            try
            {
                gen_to_be_invoked.CreatePresetButton();
                // Zero results, because CreatePresetButton gives nothing back to Lua.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_PresetSelect(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
            try
            {
                UnityEngine.UI.Image _preset;
                // GetObject converts the Lua value in slot 2 toward UnityEngine.UI.Image. The cast
                // then enforces that type, so a value of another type throws and is reported
                // through the catch.
                _preset = (UnityEngine.UI.Image)translator.GetObject(L, 2, typeof(UnityEngine.UI.Image));
                gen_to_be_invoked.PresetSelect(_preset);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
            try
            {
                bool gen_ret = gen_to_be_invoked.IsNull();
                // The result is pushed as a native Lua boolean rather than a wrapped object, so
                // Lua can test it directly.
                LuaDLL.Lua.lua_pushboolean(L, gen_ret);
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
                // In the getters the target lookup sits inside the try, unlike in the method
                // wrappers, so failures while reading it are also reported as Lua errors.
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.picker);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One value, the field's current content, is left on the stack for Lua.
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_presets(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.presets);
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_createPresetImage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.createPresetImage);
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
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
                // A setter receives the target in slot 1 and the new value in slot 2, as Lua
                // passes them for obj.picker = v. The value is converted to ColorPickerControl
                // before assignment.
                gen_to_be_invoked.picker = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl)translator.GetObject(L, 2, typeof(UnityEngine.UI.Extensions.ColorPicker.ColorPickerControl));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters return 0 because an assignment yields no values to Lua.
            return 0;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_presets(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
                // Replaces the whole array reference at once, so Lua must supply a value that
                // converts to GameObject[].
                gen_to_be_invoked.presets = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        [XLua.LuaDLL.MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_createPresetImage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets gen_to_be_invoked = (UnityEngine.UI.Extensions.ColorPicker.ColorPickerPresets)translator.FastGetCSObj(L, 1);
                // Same conversion-and-cast pattern as PresetSelect's argument, applied to the
                // createPresetImage field.
                gen_to_be_invoked.createPresetImage = (UnityEngine.UI.Image)translator.GetObject(L, 2, typeof(UnityEngine.UI.Image));
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
