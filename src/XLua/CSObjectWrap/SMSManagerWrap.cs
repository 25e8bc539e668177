/*
 * Exposes SMSManager to xLua scripts. __Register fills the object metatable with instance methods
 * and field accessors, and fills the class table with a constructor, the static send and query
 * methods, and accessors for the static configuration fields. Each callback reads its arguments
 * from the Lua stack: instance members find self at index 1 and any value at index 2, while static
 * members start at index 1. It then calls or touches the C# member, pushes any result, and returns
 * how many values it pushed. Exceptions thrown inside a callback's try block become Lua errors
 * through RaiseError.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class SMSManagerWrap
	{
		public static void __Register(RealStatePtr L)
		{
			// The translator bound to this Lua state converts values between the stack and C#
			// objects; it is handed to both the object and class registrations below.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 3, 7, 7 mirror the registrations that follow: no metamethods, three
			// methods, seven getters and seven setters. They have to change together with those
			// lists when a member is added or removed.
			Utils.BeginObjectRegister(typeof(SMSManager), L, translator, 0, 3, 7, 7, -1);

			// Only these three instance methods are reachable from Lua; IsNull is served by
			// UnityEngineObjectExtention.IsNull in _m_IsNull, not by a method written in
			// SMSManager.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SMSRandomCode", _m_SMSRandomCode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HandleUpdateCD", _m_HandleUpdateCD);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "IsNull", _m_IsNull);

			// Each instance field gets a getter here and a matching setter below, so Lua can both
			// read and overwrite the cooldown flags and the last-send records.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsUpdateCD", _g_get_IsUpdateCD);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "IsSMSCD", _g_get_IsSMSCD);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastSendSMSTime", _g_get_LastSendSMSTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastSendSMSErrorCode", _g_get_LastSendSMSErrorCode);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastSMSCode", _g_get_LastSMSCode);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "LastPhoneNumber", _g_get_LastPhoneNumber);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "SMSCDTime", _g_get_SMSCDTime);

			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsUpdateCD", _s_set_IsUpdateCD);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "IsSMSCD", _s_set_IsSMSCD);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastSendSMSTime", _s_set_LastSendSMSTime);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastSendSMSErrorCode", _s_set_LastSendSMSErrorCode);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastSMSCode", _s_set_LastSMSCode);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "LastPhoneNumber", _s_set_LastPhoneNumber);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "SMSCDTime", _s_set_SMSCDTime);

			Utils.EndObjectRegister(typeof(SMSManager), L, translator, null, null, null, null, null);

			// Class-level counts: 4 entries (the three static functions plus
			// UnderlyingSystemType), then 9 static getters and 9 static setters, matching the
			// lines up to EndClassRegister.
			Utils.BeginClassRegister(typeof(SMSManager), L, __CreateInstance, 4, 9, 9);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendSms", _m_SendSms_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "SendBatchSms", _m_SendBatchSms_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "QuerySendDetails", _m_QuerySendDetails_xlua_st_);

			// Lets Lua scripts get the System.Type of SMSManager from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SMSManager));

			// All nine public static fields, including the key, secret and template fields, are
			// readable and writable from Lua. A write replaces the static value for every later C#
			// call such as SendSms.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "randomNum", _g_get_randomNum);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "accessKeyId", _g_get_accessKeyId);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "accessKeySecret", _g_get_accessKeySecret);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SMSSignName", _g_get_SMSSignName);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "tempId", _g_get_tempId);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "akIds", _g_get_akIds);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "akIdSecrets", _g_get_akIdSecrets);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "signNames", _g_get_signNames);
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "tempIds", _g_get_tempIds);

			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "randomNum", _s_set_randomNum);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "accessKeyId", _s_set_accessKeyId);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "accessKeySecret", _s_set_accessKeySecret);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SMSSignName", _s_set_SMSSignName);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "tempId", _s_set_tempId);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "akIds", _s_set_akIds);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "akIdSecrets", _s_set_akIdSecrets);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "signNames", _s_set_signNames);
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "tempIds", _s_set_tempIds);

			Utils.EndClassRegister(typeof(SMSManager), L, translator);
		}

		/// <summary>
		/// Wraps a caught exception as a Lua error whose message is "c# exception:" followed by the
		/// exception's ToString text. It returns what luaL_error returns, so callbacks can write
		/// return RaiseError(L, e).
		/// </summary>
		private static int RaiseError(RealStatePtr L, Exception e)
		{
			return LuaAPI.luaL_error(L, "c# exception:" + e);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int __CreateInstance(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Only the no-argument form is accepted. Any extra Lua argument raises the stack
				// depth above one, skips this branch and reaches the error below.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					SMSManager created = new SMSManager();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to SMSManager constructor!");
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_SendSms_xlua_st_(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// lua_tostring converts a Lua number to its string form (4821 becomes "4821") and
				// yields null for nil or missing arguments. Because all four values are always
				// passed explicitly, SendSms's default empty strings for akId and signName never
				// apply from Lua.
				string phoneNumber = LuaAPI.lua_tostring(L, 1);
				string code = LuaAPI.lua_tostring(L, 2);
				string akId = LuaAPI.lua_tostring(L, 3);
				string signName = LuaAPI.lua_tostring(L, 4);
				// SendSms catches SDK exceptions itself and returns null, which reaches Lua as
				// nil. Lua therefore has to test the result instead of expecting an error.
				Aliyun.Acs.Dysmsapi.Model.V20170525.SendSmsResponse response = SMSManager.SendSms(phoneNumber, code, akId, signName);
				translator.Push(L, response);
				return 1;
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_SendBatchSms_xlua_st_(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Arguments map by position: phone numbers JSON, sign names JSON, then akId and
				// signName.
				string phoneNumbers = LuaAPI.lua_tostring(L, 1);
				string signNames = LuaAPI.lua_tostring(L, 2);
				string akId = LuaAPI.lua_tostring(L, 3);
				string signName = LuaAPI.lua_tostring(L, 4);
				// Unlike SendSms, SendBatchSms does not catch SDK exceptions, so a failed request
				// lands in the catch below and surfaces as a Lua error.
				Aliyun.Acs.Dysmsapi.Model.V20170525.SendBatchSmsResponse response = SMSManager.SendBatchSms(phoneNumbers, signNames, akId, signName);
				translator.Push(L, response);
				return 1;
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_QuerySendDetails_xlua_st_(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				string phoneNumber = LuaAPI.lua_tostring(L, 1);
				string bizId = LuaAPI.lua_tostring(L, 2);
				string sendDate = LuaAPI.lua_tostring(L, 3);
				string akId = LuaAPI.lua_tostring(L, 4);
				// Only four arguments are read, so QuerySendDetails's signName parameter keeps its
				// default null and any fifth Lua argument is ignored. SDK exceptions from the
				// query become Lua errors.
				Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse response = SMSManager.QuerySendDetails(phoneNumber, bizId, sendDate, akId);
				translator.Push(L, response);
				return 1;
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_SMSRandomCode(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
			try
			{
				int code = self.SMSRandomCode();
				// The int from SMSRandomCode (0 to randomNum - 1) is pushed as a Lua integer; a
				// value of 42 reaches Lua as 42, not 000042.
				LuaAPI.xlua_pushinteger(L, code);
				return 1;
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_HandleUpdateCD(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
			try
			{
				// HandleUpdateCD starts a coroutine and returns at once. Lua sees IsUpdateCD as
				// false right after this call and as true again only after SMSCDTime seconds.
				// Nothing is pushed, hence the 0 result.
				self.HandleUpdateCD();
				return 0;
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _m_IsNull(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
			try
			{
				bool isNull = UnityEngineObjectExtention.IsNull(self);
				LuaAPI.lua_pushboolean(L, isNull);
				return 1;
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_IsUpdateCD(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// Reflects the cooldown state that HandleUpdateCD clears and its coroutine
				// restores.
				LuaAPI.lua_pushboolean(L, self.IsUpdateCD);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_IsSMSCD(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// SMSManager never computes IsSMSCD, so this returns whatever was last assigned
				// through the setter or from C#.
				LuaAPI.lua_pushboolean(L, self.IsSMSCD);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_randomNum(RealStatePtr L)
		{
			try
			{
				// Returns the exclusive bound used by SMSRandomCode. A value of 0 or less reads
				// back as stored until the next SMSRandomCode call resets it to 1000000.
				LuaAPI.xlua_pushinteger(L, SMSManager.randomNum);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_accessKeyId(RealStatePtr L)
		{
			try
			{
				LuaAPI.lua_pushstring(L, SMSManager.accessKeyId);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_accessKeySecret(RealStatePtr L)
		{
			try
			{
				LuaAPI.lua_pushstring(L, SMSManager.accessKeySecret);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_SMSSignName(RealStatePtr L)
		{
			try
			{
				LuaAPI.lua_pushstring(L, SMSManager.SMSSignName);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_tempId(RealStatePtr L)
		{
			try
			{
				LuaAPI.lua_pushstring(L, SMSManager.tempId);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_akIds(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				translator.Push(L, SMSManager.akIds);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_akIdSecrets(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				translator.Push(L, SMSManager.akIdSecrets);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_signNames(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				translator.Push(L, SMSManager.signNames);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_tempIds(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// This is the array SendSms indexes with StateBridge.gameArea, so template codes
				// at send time come from the array visible here.
				translator.Push(L, SMSManager.tempIds);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_LastSendSMSTime(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// SMSManager's own methods never write the last-send fields, so they hold only
				// what the setters below or other C# code stored, and they start unassigned.
				LuaAPI.lua_pushstring(L, self.LastSendSMSTime);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_LastSendSMSErrorCode(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, self.LastSendSMSErrorCode);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_LastSMSCode(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, self.LastSMSCode);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_LastPhoneNumber(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				LuaAPI.lua_pushstring(L, self.LastPhoneNumber);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _g_get_SMSCDTime(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// The float is pushed as a Lua number. Because the setter narrows back to float,
				// 0.1 set from Lua reads back as about 0.100000001490116.
				LuaAPI.lua_pushnumber(L, self.SMSCDTime);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_IsUpdateCD(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// lua_toboolean follows Lua truthiness: only nil and false give false, so passing
				// 0 from Lua sets the flag to true.
				self.IsUpdateCD = LuaAPI.lua_toboolean(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_IsSMSCD(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				self.IsSMSCD = LuaAPI.lua_toboolean(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_randomNum(RealStatePtr L)
		{
			try
			{
				// Static setters read the new value from stack index 1 because there is no self. A
				// value of 0 or below stored here is replaced by 1000000 inside SMSRandomCode
				// before the modulus is taken.
				SMSManager.randomNum = LuaAPI.xlua_tointeger(L, 1);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_accessKeyId(RealStatePtr L)
		{
			try
			{
				SMSManager.accessKeyId = LuaAPI.lua_tostring(L, 1);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_accessKeySecret(RealStatePtr L)
		{
			try
			{
				// SendSms, SendBatchSms and QuerySendDetails all pass accessKeySecret to
				// DefaultProfile.GetProfile, so overwriting it from Lua changes the credentials of
				// every later request.
				SMSManager.accessKeySecret = LuaAPI.lua_tostring(L, 1);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_SMSSignName(RealStatePtr L)
		{
			try
			{
				SMSManager.SMSSignName = LuaAPI.lua_tostring(L, 1);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_tempId(RealStatePtr L)
		{
			try
			{
				// tempId is the template SendBatchSms uses; SendSms takes its template from
				// tempIds instead.
				SMSManager.tempId = LuaAPI.lua_tostring(L, 1);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_akIds(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// The whole array reference is replaced, so arrays Lua obtained earlier through
				// the getter keep their old contents and no longer affect SMSManager.
				SMSManager.akIds = (string[])translator.GetObject(L, 1, typeof(string[]));
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_akIdSecrets(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager.akIdSecrets = (string[])translator.GetObject(L, 1, typeof(string[]));
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_signNames(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager.signNames = (string[])translator.GetObject(L, 1, typeof(string[]));
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_tempIds(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// A shorter array narrows the StateBridge.gameArea values SendSms can use. An
				// index past the end throws IndexOutOfRangeException inside SendSms, which its
				// SDK-specific catch blocks do not handle.
				SMSManager.tempIds = (string[])translator.GetObject(L, 1, typeof(string[]));
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_LastSendSMSTime(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				self.LastSendSMSTime = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_LastSendSMSErrorCode(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// SendSms only logs the response Code and does not store it, so this field changes
				// only when it is assigned, for example through this setter.
				self.LastSendSMSErrorCode = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_LastSMSCode(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// SMSRandomCode returns an int, but the code is stored here as a string; a Lua
				// number 4821 is converted by lua_tostring to "4821".
				self.LastSMSCode = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_LastPhoneNumber(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				self.LastPhoneNumber = LuaAPI.lua_tostring(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _s_set_SMSCDTime(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				SMSManager self = (SMSManager)translator.FastGetCSObj(L, 1);
				// lua_tonumber returns a double, which is narrowed to float. A non-numeric
				// argument gives 0, which makes HandleUpdateCD's wait end on a later frame.
				self.SMSCDTime = (float)LuaAPI.lua_tonumber(L, 2);
			}
			catch (Exception e)
			{
				return RaiseError(L, e);
			}
			return 0;
		}
	}
}
