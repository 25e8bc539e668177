/*
 * Exposes the static members of JPushManager to Lua scripts running under xLua. __Register builds
 * an instance table holding only IsNull, and a class table holding a constructor, 40 static
 * functions, UnderlyingSystemType and the static IsOpen property. Each class-level callback reads
 * its arguments by fixed stack position and converts them with the Lua API or the shared
 * ObjectTranslator. It then forwards them to the matching JPushManager member and returns the
 * count of values it pushed back. Managed exceptions raised inside the try blocks become Lua
 * errors carrying the exception text. __Register has to run against a Lua state before any of
 * these names can be looked up there.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own; everything below is static, and each callback works only on the
    /// Lua state it is handed.
    /// </summary>
    public class JPushManagerWrap 
    {
		/// <summary>
		/// The empty constructor is never used by the registration below, which works entirely
		/// through static members.
		/// </summary>
		public JPushManagerWrap()
		{
		}
		
		/// <summary>
		/// Registers in two phases, instance side then class side. Each Begin call leaves the
		/// tables it fills on the Lua stack until its matching End call pops them, so the pairs
		/// must not be interleaved or reordered.
		/// </summary>
		public static void __Register(System.IntPtr L)
        {
            // Finds the translator bound to this Lua state; the register helpers need it to record
            // the type mapping and to push objects such as UnderlyingSystemType.
            ObjectTranslator translator=ObjectTranslatorPool.Instance.Find(L);
			// The counts size the instance tables: no metamethods, one method, no getters, no
			// setters, and -1 for no fixed type id. Adding an instance method means raising the
			// method count to match.
			Utils.BeginObjectRegister(typeof(JPushManager), L, translator, 0, 1, 0, 0, -1); 
			// IsNull is the only instance method, so it is the only name reachable with colon
			// syntax on a JPushManager object from Lua.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);
            // Passes no custom indexers, no base type and no array indexers for instances, then
            // pops the instance tables.
            Utils.EndObjectRegister(typeof(JPushManager), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the constructor when Lua calls the class table. The 41
            // counts the class fields registered below: 40 functions plus UnderlyingSystemType.
            // The two 1s are the single static getter and setter for IsOpen. Adding or removing an
            // export should keep these counts in step.
            Utils.BeginClassRegister(typeof(JPushManager), L, __CreateInstance, 41, 1, 1);
			// Class functions are called with dot syntax, as in JPushManager.Init(x), so their
			// first argument sits at stack index 1. Calling them with colon syntax would push the
			// class table first and shift every argument by one.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetDebug", _m_SetDebug_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetRegistrationId", _m_GetRegistrationId_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetTags", _m_SetTags_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddTags", _m_AddTags_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DeleteTags", _m_DeleteTags_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CleanTags", _m_CleanTags_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAllTags", _m_GetAllTags_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CheckTagBindState", _m_CheckTagBindState_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetAlias", _m_SetAlias_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DeleteAlias", _m_DeleteAlias_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAlias", _m_GetAlias_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StopPush", _m_StopPush_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ResumePush", _m_ResumePush_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsPushStopped", _m_IsPushStopped_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetPushTime", _m_SetPushTime_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetSilenceTime", _m_SetSilenceTime_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetLatestNotificationNumber", _m_SetLatestNotificationNumber_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddLocalNotification", _m_AddLocalNotification_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "AddLocalNotificationByDate", _m_AddLocalNotificationByDate_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RemoveLocalNotification", _m_RemoveLocalNotification_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearLocalNotifications", _m_ClearLocalNotifications_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearAllNotifications", _m_ClearAllNotifications_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearNotificationById", _m_ClearNotificationById_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RequestPermission", _m_RequestPermission_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetBasicPushNotificationBuilder", _m_SetBasicPushNotificationBuilder_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetCustomPushNotificationBuilder", _m_SetCustomPushNotificationBuilder_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "InitCrashHandler", _m_InitCrashHandler_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StopCrashHandler", _m_StopCrashHandler_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetBadge", _m_SetBadge_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ResetBadge", _m_ResetBadge_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetApplicationIconBadgeNumber", _m_SetApplicationIconBadgeNumber_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetApplicationIconBadgeNumber", _m_GetApplicationIconBadgeNumber_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StartLogPageView", _m_StartLogPageView_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "StopLogPageView", _m_StopLogPageView_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "BeginLogPageView", _m_BeginLogPageView_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SendLocalNotification", _m_SendLocalNotification_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "SetLocalNotification", _m_SetLocalNotification_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "DeleteLocalNotificationWithIdentifierKey", _m_DeleteLocalNotificationWithIdentifierKey_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "ClearAllLocalNotifications", _m_ClearAllLocalNotifications_xlua_st_);
			
			// Lets Lua reach the System.Type for JPushManager through the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(JPushManager));
			// IsOpen is static, so its accessors go into the class getter and setter tables rather
			// than onto instances; Lua reads and writes it as JPushManager.IsOpen.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "IsOpen", _g_get_IsOpen);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "IsOpen", _s_set_IsOpen);
            
			
			// Closes the class registration and pops the tables that BeginClassRegister left on
			// the stack.
			Utils.EndClassRegister(typeof(JPushManager), L, translator);
        }
		
		/// <summary>
		/// MonoPInvokeCallback marks a static method as callable from native Lua code, which
		/// ahead-of-time builds require for each lua_CSFunction handed to the Lua state.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
		
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                // Calling the class table passes the table itself as argument 1, so a stack height
                // of exactly 1 means no constructor arguments were given. Example: JPushManager()
                // gives top 1 and builds an instance, while JPushManager(5) gives top 2 and falls
                // through to the invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    JPushManager instance = new JPushManager();
                    // Pushes the new object to Lua as userdata; returning 1 tells Lua one value is
                    // on the stack.
                    translator.Push(L, instance);
                    return 1;
                }
                
            }
            catch(System.Exception e) 
            {
                // Concatenation calls the exception's ToString, so the Lua error text carries the
                // type, message and stack trace, and no managed exception escapes into the native
                // caller.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            
            // Reached for any argument count other than zero.
            return LuaAPI.luaL_error(L, "invalid arguments to JPushManager constructor!");
        }
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(System.IntPtr L)
        {
            try {
                // Reads argument 1 as a string. A Lua number arrives in its string form, and nil
                // or a value that is neither string nor number gives null.
                string _value = LuaAPI.lua_tostring(L, 1);
                
                JPushManager.Init( _value );
                
                // Returns 0 because nothing was pushed, so the Lua call yields no values.
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetDebug_xlua_st_(System.IntPtr L)
        {
            try {
                // Lua truthiness applies: only nil and false give false. So SetDebug(0) or
                // SetDebug("") passes true, and calling with no argument passes false.
                bool _enable = LuaAPI.lua_toboolean(L, 1);
                
                JPushManager.SetDebug( _enable );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetRegistrationId_xlua_st_(System.IntPtr L)
        {
            try {
                var gen_ret = JPushManager.GetRegistrationId(  );
                // Pushes the returned string as a Lua string; returning 1 makes it the call's
                // single result.
                LuaAPI.lua_pushstring(L, gen_ret);
                
                return 1;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetTags_xlua_st_(System.IntPtr L)
        {
            // The translator is fetched only in the tag functions that take a list, since
            // converting argument 2 needs it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Argument 1 is read as an integer. Nil or a non-numeric value comes through as 0
                // rather than raising an error.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                // Converts argument 2 to List<string> through the translator and casts the result.
                // AddTags and DeleteTags repeat the same conversion at the same position.
                System.Collections.Generic.List<string> _laber = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                
                JPushManager.SetTags( _id, _laber );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddTags_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Same layout as SetTags: an integer at 1 and a list of strings at 2.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                System.Collections.Generic.List<string> _laber = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                
                JPushManager.AddTags( _id, _laber );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeleteTags_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Same layout as SetTags and AddTags; only the forwarded JPushManager method
                // differs.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                System.Collections.Generic.List<string> _laber = (System.Collections.Generic.List<string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<string>));
                
                JPushManager.DeleteTags( _id, _laber );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CleanTags_xlua_st_(System.IntPtr L)
        {
            try {
                // Takes only the integer id; no list is read, so the translator is not needed
                // here.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.CleanTags( _id );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAllTags_xlua_st_(System.IntPtr L)
        {
            try {
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                // Pushes nothing, so from Lua this call returns no values; the id is only
                // forwarded.
                JPushManager.GetAllTags( _id );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CheckTagBindState_xlua_st_(System.IntPtr L)
        {
            try {
                // Integer at 1 and string at 2; a missing tag reads as null rather than raising an
                // error.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                string _tag = LuaAPI.lua_tostring(L, 2);
                
                JPushManager.CheckTagBindState( _id, _tag );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetAlias_xlua_st_(System.IntPtr L)
        {
            try {
                // Integer id at 1 and alias string at 2, read the same way as in
                // CheckTagBindState.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                string _alias = LuaAPI.lua_tostring(L, 2);
                
                JPushManager.SetAlias( _id, _alias );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeleteAlias_xlua_st_(System.IntPtr L)
        {
            try {
                // Only the integer id is read; extra Lua arguments are ignored.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.DeleteAlias( _id );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetAlias_xlua_st_(System.IntPtr L)
        {
            try {
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                // Like GetAllTags, this pushes nothing, so the Lua call returns no values.
                JPushManager.GetAlias( _id );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopPush_xlua_st_(System.IntPtr L)
        {
            try {
                // Reads nothing from the stack, so any arguments passed from Lua are ignored.
                JPushManager.StopPush(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResumePush_xlua_st_(System.IntPtr L)
        {
            try {
                // Mirrors StopPush: no arguments read and no values returned.
                JPushManager.ResumePush(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsPushStopped_xlua_st_(System.IntPtr L)
        {
            try {
                var gen_ret = JPushManager.IsPushStopped(  );
                // Pushes the bool result as a Lua boolean and returns it as the single value.
                LuaAPI.lua_pushboolean(L, gen_ret);
                
                return 1;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetPushTime_xlua_st_(System.IntPtr L)
        {
            try {
                // Argument 1 is a string while 2 and 3 are integers. A number given in slot 1 is
                // still accepted because it is converted to its string form.
                string _days = LuaAPI.lua_tostring(L, 1);
                int _startTime = LuaAPI.xlua_tointeger(L, 2);
                int _endTime = LuaAPI.xlua_tointeger(L, 3);
                
                JPushManager.SetPushTime( _days, _startTime, _endTime );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetSilenceTime_xlua_st_(System.IntPtr L)
        {
            try {
                // Four integers at positions 1 to 4 in the order start hour, start minute, end
                // hour, end minute. No range check happens here, so out-of-range values are passed
                // on as given.
                int _startHour = LuaAPI.xlua_tointeger(L, 1);
                int _startMinute = LuaAPI.xlua_tointeger(L, 2);
                int _endHour = LuaAPI.xlua_tointeger(L, 3);
                int _endMinute = LuaAPI.xlua_tointeger(L, 4);
                
                JPushManager.SetSilenceTime( _startHour, _startMinute, _endHour, _endMinute );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLatestNotificationNumber_xlua_st_(System.IntPtr L)
        {
            try {
                // A missing or non-numeric argument passes 0.
                int _number = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.SetLatestNotificationNumber( _number );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddLocalNotification_xlua_st_(System.IntPtr L)
        {
            try {
                // Six positional arguments: integers at 1, 4 and 5, strings at 2, 3 and 6. Omitted
                // trailing arguments read as 0 or null; calling with only four values passes badge
                // 0 and extrasKey null.
                int _notifyId = LuaAPI.xlua_tointeger(L, 1);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _content = LuaAPI.lua_tostring(L, 3);
                int _notifyFutureTime = LuaAPI.xlua_tointeger(L, 4);
                int _badge = LuaAPI.xlua_tointeger(L, 5);
                string _extrasKey = LuaAPI.lua_tostring(L, 6);
                
                JPushManager.AddLocalNotification( _notifyId, _title, _content, _notifyFutureTime, _badge, _extrasKey );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddLocalNotificationByDate_xlua_st_(System.IntPtr L)
        {
            try {
                // Eleven positional arguments: id, title and content at 1 to 3. Then come year,
                // month, day, hour, minute, second and badge as integers at 4 to 10, and extrasKey
                // as a string at 11. The date parts are not validated here.
                int _notifyId = LuaAPI.xlua_tointeger(L, 1);
                string _title = LuaAPI.lua_tostring(L, 2);
                string _content = LuaAPI.lua_tostring(L, 3);
                int _year = LuaAPI.xlua_tointeger(L, 4);
                int _month = LuaAPI.xlua_tointeger(L, 5);
                int _day = LuaAPI.xlua_tointeger(L, 6);
                int _hour = LuaAPI.xlua_tointeger(L, 7);
                int _min = LuaAPI.xlua_tointeger(L, 8);
                int _sec = LuaAPI.xlua_tointeger(L, 9);
                int _badge = LuaAPI.xlua_tointeger(L, 10);
                string _extrasKey = LuaAPI.lua_tostring(L, 11);
                
                JPushManager.AddLocalNotificationByDate( _notifyId, _title, _content, _year, _month, _day, _hour, _min, _sec, _badge, _extrasKey );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RemoveLocalNotification_xlua_st_(System.IntPtr L)
        {
            try {
                // Only the integer id at position 1 is read.
                int _notificationId = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.RemoveLocalNotification( _notificationId );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearLocalNotifications_xlua_st_(System.IntPtr L)
        {
            try {
                // Takes no arguments and pushes nothing back.
                JPushManager.ClearLocalNotifications(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearAllNotifications_xlua_st_(System.IntPtr L)
        {
            try {
                // Separate from ClearLocalNotifications and ClearAllLocalNotifications; each
                // forwards to its own JPushManager method with no arguments.
                JPushManager.ClearAllNotifications(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearNotificationById_xlua_st_(System.IntPtr L)
        {
            try {
                // The integer id at position 1 is the only argument read.
                int _id = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.ClearNotificationById( _id );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RequestPermission_xlua_st_(System.IntPtr L)
        {
            try {
                // Reads no arguments and pushes nothing back to Lua.
                JPushManager.RequestPermission(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBasicPushNotificationBuilder_xlua_st_(System.IntPtr L)
        {
            try {
                // Takes no arguments; the custom variant below is the one that reads a builder id
                // and names.
                JPushManager.SetBasicPushNotificationBuilder(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetCustomPushNotificationBuilder_xlua_st_(System.IntPtr L)
        {
            try {
                // Integer builder id at 1, followed by three strings at 2 to 4. Each string is
                // passed as read, so a missing one becomes null.
                int _builderId = LuaAPI.xlua_tointeger(L, 1);
                string _layoutName = LuaAPI.lua_tostring(L, 2);
                string _iconName = LuaAPI.lua_tostring(L, 3);
                string _largeIconName = LuaAPI.lua_tostring(L, 4);
                
                JPushManager.SetCustomPushNotificationBuilder( _builderId, _layoutName, _iconName, _largeIconName );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitCrashHandler_xlua_st_(System.IntPtr L)
        {
            try {
                // Takes no arguments and pushes nothing back.
                JPushManager.InitCrashHandler(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopCrashHandler_xlua_st_(System.IntPtr L)
        {
            try {
                // Counterpart of InitCrashHandler; no arguments and no return values.
                JPushManager.StopCrashHandler(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetBadge_xlua_st_(System.IntPtr L)
        {
            try {
                // Integer at position 1, with 0 for a missing or non-numeric argument.
                int _value = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.SetBadge( _value );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ResetBadge_xlua_st_(System.IntPtr L)
        {
            try {
                // Takes no arguments; SetBadge is the variant that takes a value.
                JPushManager.ResetBadge(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetApplicationIconBadgeNumber_xlua_st_(System.IntPtr L)
        {
            try {
                // Reads the same single integer as SetBadge but forwards it to a different
                // JPushManager method.
                int _value = LuaAPI.xlua_tointeger(L, 1);
                
                JPushManager.SetApplicationIconBadgeNumber( _value );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetApplicationIconBadgeNumber_xlua_st_(System.IntPtr L)
        {
            try {
                var gen_ret = JPushManager.GetApplicationIconBadgeNumber(  );
                // Pushes the int result with xlua_pushinteger and returns it as the one value.
                LuaAPI.xlua_pushinteger(L, gen_ret);
                
                return 1;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StartLogPageView_xlua_st_(System.IntPtr L)
        {
            try {
                // The page name at position 1 is the only argument; it becomes null when missing.
                string _pageName = LuaAPI.lua_tostring(L, 1);
                
                JPushManager.StartLogPageView( _pageName );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_StopLogPageView_xlua_st_(System.IntPtr L)
        {
            try {
                // Same single string argument as StartLogPageView.
                string _pageName = LuaAPI.lua_tostring(L, 1);
                
                JPushManager.StopLogPageView( _pageName );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_BeginLogPageView_xlua_st_(System.IntPtr L)
        {
            try {
                string _pageName = LuaAPI.lua_tostring(L, 1);
                // Unlike Start and Stop, this one also reads an integer duration at position 2,
                // with 0 when omitted.
                int _duration = LuaAPI.xlua_tointeger(L, 2);
                
                JPushManager.BeginLogPageView( _pageName, _duration );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SendLocalNotification_xlua_st_(System.IntPtr L)
        {
            try {
                // The identifier key at position 1 is the only argument.
                string _identifierKey = LuaAPI.lua_tostring(L, 1);
                
                JPushManager.SendLocalNotification( _identifierKey );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLocalNotification_xlua_st_(System.IntPtr L)
        {
            try {
                // Mixed layout: integer at 1, string at 2, integer at 3, string at 4.
                int _builderId = LuaAPI.xlua_tointeger(L, 1);
                string _identifierKey = LuaAPI.lua_tostring(L, 2);
                int _notificationID = LuaAPI.xlua_tointeger(L, 3);
                string _notificationTitle = LuaAPI.lua_tostring(L, 4);
                
                JPushManager.SetLocalNotification( _builderId, _identifierKey, _notificationID, _notificationTitle );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DeleteLocalNotificationWithIdentifierKey_xlua_st_(System.IntPtr L)
        {
            try {
                // Reads one string key at position 1.
                string _identifierKey = LuaAPI.lua_tostring(L, 1);
                
                JPushManager.DeleteLocalNotificationWithIdentifierKey( _identifierKey );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearAllLocalNotifications_xlua_st_(System.IntPtr L)
        {
            try {
                // Takes no arguments and pushes nothing back.
                JPushManager.ClearAllLocalNotifications(  );
                
                return 0;
            }
            catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// The only instance method: invoked as obj:IsNull(), so argument 1 is the JPushManager
        /// object itself.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IsNull(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            // FastGetCSObj fetches the C# object behind the value at index 1, and the cast expects
            // a JPushManager.
            JPushManager gen_to_be_invoked = (JPushManager)translator.FastGetCSObj(L, 1);
            try {
                // Delegates to UnityEngineObjectExtention.IsNull and returns its bool as the
                // single Lua result.
                bool gen_ret = UnityEngineObjectExtention.IsNull(gen_to_be_invoked);
                LuaAPI.lua_pushboolean(L, gen_ret);
                return 1;
            } catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_IsOpen(System.IntPtr L)
        {
            try {
                // Reads the static IsOpen value and pushes it as a Lua boolean; the return after
                // the try reports that one value.
                LuaAPI.lua_pushboolean(L, JPushManager.IsOpen);
            } catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_IsOpen(System.IntPtr L)
        {
            try {
                // For this static setter the new value is at index 1, and Lua truthiness applies.
                // JPushManager.IsOpen = 0 stores true, while assigning nil or false stores false.
                JPushManager.IsOpen = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returns 0 because an assignment yields no values.
            return 0;
        }
    }
}
