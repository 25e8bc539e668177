/*
 * Exposes HotFix.HotFixUpdate and HotFix.HotfixProgressChangedEventArgs to Lua through xLua, with
 * one __Register call per type that pairs Lua-visible names with static callbacks. Each callback
 * looks up the ObjectTranslator for the Lua state, reads its arguments from fixed stack slots,
 * calls into the C# type, pushes any result and returns how many values it pushed. Instance
 * members expect the wrapped object in slot 1 and their arguments from slot 2 on; static members
 * read their arguments from slot 1. A C# exception inside the call is turned into a Lua error
 * carrying the exception text.
 */
using System;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Static glue for HotFix.HotFixUpdate: holds no state, and every member is either the
    /// registration routine or a callback that it installs.
    /// </summary>
    public class HotFixHotFixUpdateWrap
    {
        /// <summary>
        /// Must run against a Lua state before Lua code can see the type's members; it fills the
        /// per-object tables first and then the class table.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is bound to this Lua state and is what turns C# objects into Lua
            // values and back.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts say 0 metamethods, 7 methods, 5 getters and 0 setters; they match the
            // registrations below and need to change together with them.
            Utils.BeginObjectRegister(typeof(HotFix.HotFixUpdate), L, translator, 0, 7, 5, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryUpdateAssetFromStreamingAssets", _m_TryUpdateAssetFromStreamingAssets);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "NeedUpdatePackage", _m_NeedUpdatePackage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryUpdateSubpakage", _m_TryUpdateSubpakage);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "updateAssetMgr", _m_updateAssetMgr);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "TryStartUpdateRemoteAssetsToLocal", _m_TryStartUpdateRemoteAssetsToLocal);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartLoadRemoteVersionFile", _m_StartLoadRemoteVersionFile);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // Getters let Lua read these values as plain fields (obj.IsWorking) instead of calling
            // a method; no setters are registered, so they are read-only from Lua.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsWorking", _g_get_IsWorking);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsLoadedNewAsset", _g_get_IsLoadedNewAsset);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsValidatedAssets", _g_get_IsValidatedAssets);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UpdaterState", _g_get_UpdaterState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "StateRunningUpdateSubpakage", _g_get_StateRunningUpdateSubpakage);
            Utils.EndObjectRegister(typeof(HotFix.HotFixUpdate), L, translator, null, null, null, null, null);
            // The class table holds 8 fields: 3 static methods, 1 event accessor, 3 constants and
            // UnderlyingSystemType, which is the count passed here; __CreateInstance answers calls
            // of the form CS.HotFix.HotFixUpdate().
            Utils.BeginClassRegister(typeof(HotFix.HotFixUpdate), L, __CreateInstance, 8, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CheckVersion", _m_CheckVersion_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ConvertToFileRecords", _m_ConvertToFileRecords_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RecheckAppVersion", _m_RecheckAppVersion_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "HotfixProgressChangedEvent", _e_HotfixProgressChangedEvent);
            // The three constants are read once, here, and stored as values, so Lua gets the
            // values they held at registration time.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EVENT_UPDATE_SUBPAKAGE_PROGRESS", HotFix.HotFixUpdate.EVENT_UPDATE_SUBPAKAGE_PROGRESS);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VERSION_FILENAME", HotFix.HotFixUpdate.VERSION_FILENAME);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FILERECORD_FILENAME", HotFix.HotFixUpdate.FILERECORD_FILENAME);
            // Lets Lua code get the System.Type of the wrapped class, for example when it needs to
            // pass that type back into C#.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(HotFix.HotFixUpdate));
            Utils.EndClassRegister(typeof(HotFix.HotFixUpdate), L, translator);
        }
        /// <summary>
        /// Builds a HotFixUpdate for Lua; only the parameterless constructor is exposed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack depth of 1 means the call carried no constructor arguments; any other
                // depth skips this branch and ends in the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    HotFix.HotFixUpdate instance = new HotFix.HotFixUpdate();
                    // The new object is handed to the translator, so Lua holds it as a reference
                    // to the C# instance.
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception excep)
            {
                // The exception's full text, stack trace included, becomes the Lua error message.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to HotFix.HotFixUpdate constructor!");
        }
        /// <summary>
        /// Method callbacks start here; each reads self from slot 1, which Lua's colon call syntax
        /// fills with the wrapped object.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TryUpdateAssetFromStreamingAssets(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                // Only creates the enumerator and pushes it as an object; none of its steps run
                // here, and stepping through it is up to the caller.
                System.Collections.IEnumerator result = self.TryUpdateAssetFromStreamingAssets();
                translator.Push(L, result);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_NeedUpdatePackage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                // The package name comes from slot 2, right after self.
                var name = LuaDLL.Lua.lua_tostring(L, 2);
                bool result = self.NeedUpdatePackage(name);
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TryUpdateSubpakage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                var name = LuaDLL.Lua.lua_tostring(L, 2);
                // Nothing is pushed, so the callback returns 0 and the Lua call gives no result.
                self.TryUpdateSubpakage(name);
                return 0;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_updateAssetMgr(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                bool result = self.updateAssetMgr();
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_TryStartUpdateRemoteAssetsToLocal(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                self.TryStartUpdateRemoteAssetsToLocal();
                return 0;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StartLoadRemoteVersionFile(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                self.StartLoadRemoteVersionFile();
                return 0;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        /// <summary>
        /// Static callbacks carry the _xlua_st_ suffix and have no self, so their first argument is
        /// in slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckVersion_xlua_st_(IntPtr L)
        {
            try
            {
                string nDevelopVersion = LuaDLL.Lua.lua_tostring(L, 1);
                string nReleaseVersion = LuaDLL.Lua.lua_tostring(L, 2);
                // Compares two version strings and hands the int result back to Lua as an integer.
                int result = HotFix.HotFixUpdate.CheckVersion(nDevelopVersion, nReleaseVersion);
                LuaDLL.Lua.xlua_pushinteger(L, result);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ConvertToFileRecords_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                string nPackageDescribeContent = LuaDLL.Lua.lua_tostring(L, 1);
                // The parsed records keyed by string are pushed through the translator as one C#
                // dictionary object.
                Dictionary<string, Common.FileRecord> result = HotFix.HotFixUpdate.ConvertToFileRecords(nPackageDescribeContent);
                translator.Push(L, result);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RecheckAppVersion_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Turns the Lua function in slot 1 into an Action<int>, which RecheckAppVersion
                // calls when it reports back.
                System.Action<int> callback = translator.GetDelegate<System.Action<int>>(L, 1);
                HotFix.HotFixUpdate.RecheckAppVersion(callback);
                return 0;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsNull(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
            try
            {
                // Lets Lua test the wrapped object with UnityEngineObjectExtention.IsNull instead
                // of comparing it with nil.
                bool result = UnityEngineObjectExtention.IsNull(self);
                LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
        }
        /// <summary>
        /// Getter callbacks push inside the try and return 1 after it, so a failed read exits
        /// through the error path and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsWorking(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, self.IsWorking);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsLoadedNewAsset(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, self.IsLoadedNewAsset);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_IsValidatedAssets(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, self.IsValidatedAssets);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UpdaterState(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
                // UpdaterState goes through the translator's general Push instead of a boolean
                // push, so Lua gets whatever representation the translator uses for its type.
                translator.Push(L, self.UpdaterState);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_StateRunningUpdateSubpakage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotFixUpdate self = (HotFix.HotFixUpdate)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, self.StateRunningUpdateSubpakage);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        /// <summary>
        /// Backs the static event; Lua calls it as HotfixProgressChangedEvent("+", fn) to subscribe
        /// and HotfixProgressChangedEvent("-", fn) to unsubscribe.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_HotfixProgressChangedEvent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Taken before any reads so the branches below can require exactly two arguments: the
            // operator string and the handler.
            int __gen_param_count = LuaDLL.Lua.lua_gettop(L);
            try
            {
                // The handler is read from slot 2 and converted to an EventHandler before the
                // operator is looked at.
                System.EventHandler<HotFix.HotfixProgressChangedEventArgs> handler = translator.GetDelegate<System.EventHandler<HotFix.HotfixProgressChangedEventArgs>>(L, 2);
                // A missing or unconvertible handler fails here, whichever operator was passed.
                if (handler == null) return LuaDLL.Lua.luaL_error(L, "#2 need System.EventHandler<HotFix.HotfixProgressChangedEventArgs>!");
                if (__gen_param_count == 2 && LuaDLL.Lua.lua_tostring(L, 1) == "+")
                {
                    // The subscription is on a static event, so it outlives any single
                    // HotFixUpdate instance until "-" removes it.
                    HotFix.HotFixUpdate.HotfixProgressChangedEvent += handler;
                    return 0;
                }
                if (__gen_param_count == 2 && LuaDLL.Lua.lua_tostring(L, 1) == "-")
                {
                    // Removal only detaches a delegate equal to one that was added; anything else
                    // leaves the event as it was.
                    HotFix.HotFixUpdate.HotfixProgressChangedEvent -= handler;
                    return 0;
                }
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            // Reached when the argument count is not 2 or slot 1 is neither "+" nor "-", e.g.
            // HotfixProgressChangedEvent("add", fn).
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to HotFix.HotFixUpdate.HotfixProgressChangedEvent!");
        }
    }
    /// <summary>
    /// Static glue exposing the progress event arguments, with three read-only getters and a
    /// two-argument constructor.
    /// </summary>
    public class HotFixHotfixProgressChangedEventArgsWrap
    {
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // 0 methods, 3 getters and 0 setters, matching the three getter registrations that
            // follow.
            Utils.BeginObjectRegister(typeof(HotFix.HotfixProgressChangedEventArgs), L, translator, 0, 0, 3, 0, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ProgressPercentage", _g_get_ProgressPercentage);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TipsContent", _g_get_TipsContent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "UserData", _g_get_UserData);
            Utils.EndObjectRegister(typeof(HotFix.HotfixProgressChangedEventArgs), L, translator, null, null, null, null, null);
            // The class table holds only UnderlyingSystemType, so the count is 1.
            Utils.BeginClassRegister(typeof(HotFix.HotfixProgressChangedEventArgs), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(HotFix.HotfixProgressChangedEventArgs));
            Utils.EndClassRegister(typeof(HotFix.HotfixProgressChangedEventArgs), L, translator);
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Needs exactly three stack slots: the call target, a number for the percentage
                // and a string or nil for the text. CS.HotFix.HotfixProgressChangedEventArgs(40,
                // "loading") passes; (40) alone, with a depth of 2, does not.
                if (LuaDLL.Lua.lua_gettop(L) == 3 && LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && (LuaDLL.Lua.lua_isnil(L, 3) || LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    // The Lua number is read as a C# int, so 40 arrives as 40.
                    int progressPercentage = LuaDLL.Lua.xlua_tointeger(L, 2);
                    // A nil in slot 3 is allowed by the check above and is read here the same way
                    // as a string.
                    string tipsContent = LuaDLL.Lua.lua_tostring(L, 3);
                    HotFix.HotfixProgressChangedEventArgs instance = new HotFix.HotfixProgressChangedEventArgs(progressPercentage, tipsContent);
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to HotFix.HotfixProgressChangedEventArgs constructor!");
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ProgressPercentage(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotfixProgressChangedEventArgs self = (HotFix.HotfixProgressChangedEventArgs)translator.FastGetCSObj(L, 1);
                // ProgressPercentage is pushed as a Lua integer, not as a float.
                LuaDLL.Lua.xlua_pushinteger(L, self.ProgressPercentage);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_TipsContent(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotfixProgressChangedEventArgs self = (HotFix.HotfixProgressChangedEventArgs)translator.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushstring(L, self.TipsContent);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_UserData(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                HotFix.HotfixProgressChangedEventArgs self = (HotFix.HotfixProgressChangedEventArgs)translator.FastGetCSObj(L, 1);
                // UserData goes through PushAny, the translator's untyped push, rather than a
                // type-specific push like the other two getters.
                translator.PushAny(L, self.UserData);
            }
            catch (Exception excep)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + excep);
            }
            return 1;
        }
    }
}
