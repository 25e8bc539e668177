#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class AliyunAcsDysmsapiModelV20170525QuerySendDetailsResponseQuerySendDetails_SmsSendDetailDTOWrap 
    {
		public AliyunAcsDysmsapiModelV20170525QuerySendDetailsResponseQuerySendDetails_SmsSendDetailDTOWrap()
		{
		}
		
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO), L, translator, 0, 0, 8, 8, -1);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "PhoneNum", _g_get_PhoneNum);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SendStatus", _g_get_SendStatus);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ErrCode", _g_get_ErrCode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "TemplateCode", _g_get_TemplateCode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Content", _g_get_Content);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "SendDate", _g_get_SendDate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ReceiveDate", _g_get_ReceiveDate);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "OutId", _g_get_OutId);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "PhoneNum", _s_set_PhoneNum);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SendStatus", _s_set_SendStatus);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ErrCode", _s_set_ErrCode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "TemplateCode", _s_set_TemplateCode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Content", _s_set_Content);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "SendDate", _s_set_SendDate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ReceiveDate", _s_set_ReceiveDate);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "OutId", _s_set_OutId);
            
			
			Utils.EndObjectRegister(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO), L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO), L, __CreateInstance, 1, 0, 0);
			
			
            
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO));
			
			
			Utils.EndClassRegister(typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO), L, translator);
        }
		
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO __cl_gen_ret = new Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO();
                    translator.Push(L, __cl_gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO constructor!");
            
        }
        
		
        
		
        
        
        
        
        
        
        
        
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_PhoneNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.PhoneNum);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SendStatus(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.SendStatus);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ErrCode(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ErrCode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_TemplateCode(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.TemplateCode);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_Content(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.Content);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_SendDate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.SendDate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_ReceiveDate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.ReceiveDate);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _g_get_OutId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.OutId);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
		
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_PhoneNum(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.PhoneNum = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SendStatus(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                System.Nullable<long> gen_value;
                translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.SendStatus = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ErrCode(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ErrCode = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_TemplateCode(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.TemplateCode = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_Content(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.Content = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_SendDate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.SendDate = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_ReceiveDate(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.ReceiveDate = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _s_set_OutId(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO gen_to_be_invoked = (Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse.QuerySendDetails_SmsSendDetailDTO)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.OutId = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
		
		
		
    }
}
