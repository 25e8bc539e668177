/*
 * Exposes QuerySendDetailsResponse to Lua: __Register passes the Lua state to xLua's
 * reflection-based wrapper for that type.
 */
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class AliyunAcsDysmsapiModelV20170525QuerySendDetailsResponseWrap
    {
        public static void __Register(RealStatePtr L)
        {
            Utils.ReflectionWrap(L, typeof(Aliyun.Acs.Dysmsapi.Model.V20170525.QuerySendDetailsResponse));
        }
    }
}
