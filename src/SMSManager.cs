/*
 * Generates numeric verification codes and sends, batch-sends and queries text messages through
 * the Aliyun SMS SDK, and keeps a per-instance cooldown flag plus last-send record fields. Each of
 * the three static request methods builds a fresh client from a region profile, registers the SMS
 * endpoint, fills a request and calls GetAcsResponse. Only SendSms catches SDK exceptions,
 * returning null on failure; the other two let them propagate. Configuration sits in public static
 * fields and arrays, so any write to them, including from Lua, affects every later call.
 * SMSRandomCode returns an int, while SendSms takes the code as a string.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using Aliyun.Acs.Core;
using Aliyun.Acs.Core.Exceptions;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;
using Aliyun.Acs.Dysmsapi.Model.V20170525;
public class SMSManager : BaseManager {

	/// <summary>
	/// 生成随机数
	/// </summary>
	/// <returns>The random code.</returns>
	public int SMSRandomCode()
	{
		// Guards the modulus below: 0 would throw DivideByZeroException, and a negative value cast
		// to uint would become huge (-5 gives 4294967291). Either case is replaced by 1000000, and
		// the static field is updated for later calls too.
		if (randomNum <= 0) {
			randomNum = 1000000;
		}

		byte[] bytes = new byte[4];
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create ()) {
			rng.GetBytes (bytes);
		}
		// Four random bytes form an unsigned 32-bit value that is reduced into 0 to randomNum - 1,
		// for example 1234567890 % 1000000 = 567890. The result fits in int because randomNum is a
		// positive int at this point.
		int code = (int)(BitConverter.ToUInt32 (bytes, 0) % (uint)randomNum);
		LogUtility.Format ("SMSManager.SMSRandomCode", "generated");
		return code;
	}
	/// <summary>
	/// Exclusive upper bound for SMSRandomCode; the default 1000000 yields codes of at most six
	/// digits, without leading zeros.
	/// </summary>
	public static int randomNum = 1000000;
	public static string accessKeyId = "xxxxxxxx";
	public static string accessKeySecret = "xxxxxxx";
	public static string SMSSignName = "xxxxx";
	public static string tempId="SMS_xxxxxxx";
	/// <summary>
	/// akIds, akIdSecrets, signNames and tempIds are parallel arrays of four entries each, matched
	/// by index.
	/// </summary>
	public static string[] akIds = {
		"",

		"xxxxxxx",//私服ID
		"xxxxxxx",//Android客户端ID
		"xxxxxxx"//ios客户端ID
	};
	public static string[] akIdSecrets = {
		"",

		"xxxxxxx",//私服ID
		"xxxxxxx",//Android客户端ID
		"xxxxxxx"//ios客户端ID
	};
	public static string[] signNames = {
		"xxxxxxx",

		"xxxxxxx",//私服ID
		"xxxxxxx",//Android客户端ID
		"xxxxxxx"//ios客户端ID
	};
	public static string[] tempIds = {
		"SMS_",

		"SMS_xxxxxxx",//私服ID
		"SMS_xxxxxxx",//Android客户端ID
		"SMS_xxxxxxx"//ios客户端ID
	};

	// 是否允许刷新CD（短信验证码发送过快，过于频繁的发）（一分钟内只能发送一条短信验证码）
	public bool IsUpdateCD = true;

	// 是否是CD时间
	public bool IsSMSCD = false;

	// 上一次发送SMS短信的时间
	public string LastSendSMSTime;

	// 上一次发送SMS短信失败的错误码
	public string LastSendSMSErrorCode;

	// 上一次发送SMS短信时候生成的验证码
	public string LastSMSCode;

	// 上一次用的手机的号码
	public string LastPhoneNumber;

	// 发送验证码的CD时间
	public float SMSCDTime = 0f;

	/// <summary>
	/// 发送验证码的方法，实际使用的是阿里云的短信平台发送的短信验证码，申请和充值啥的都去阿里云官网申请
	/// </summary>
	/// <returns>The sms.</returns>
	/// <param name="phoneNumber">Phone number.</param>
	public static SendSmsResponse SendSms(string phoneNumber,string code,string akId="",string signName="")
	{
		//初始化acsClient
		IClientProfile profile = DefaultProfile.GetProfile("cn-hangzhou", akId, accessKeySecret);
		// Registers the SMS product endpoint for the region before the client is created; this
		// runs on every call.
		DefaultProfile.AddEndpoint("cn-hangzhou", "cn-hangzhou", "Dysmsapi", "dysmsapi.aliyuncs.com");
		IAcsClient acsClient = new DefaultAcsClient(profile);

		SendSmsRequest request = new SendSmsRequest();
		// The outer catches handle only ServerException and ClientException thrown while the
		// request is filled. A StateBridge.gameArea outside 0 to 3 makes tempIds throw
		// IndexOutOfRangeException, which neither catch handles. code is inserted into the JSON
		// unescaped, so it must not contain quotes or backslashes; for example, "4821" gives
		// {"code":"4821"}.
		try
		{
			//必填:待发送手机号。支持以逗号分隔的形式进行批量调用，批量上限为1000个手机号码,批量调用相对于单条调用及时性稍有延迟,验证码类型的短信推荐使用单条调用的方式
			request.PhoneNumbers = phoneNumber;
			//必填:短信签名-可在短信控制台中找到
			request.SignName = signName;
			//必填:短信模板-可在短信控制台中找到
			request.TemplateCode = tempIds[StateBridge.gameArea];
			//可选:模板中的变量替换JSON串,如模板内容为"亲爱的${name},您的验证码为${code}"时,此处的值为
			request.TemplateParam = @"{""code"":"""+code+@"""}";
			//请求失败这里会抛ClientException异常
			SendSmsResponse sendSmsResponse =null;
			try
			{
				// SDK exceptions from the request are logged by the catches below and leave the
				// response null, so a null return means the send failed.
				sendSmsResponse = acsClient.GetAcsResponse(request);
				if(sendSmsResponse!=null)
				{
					LogUtility.Format("SendSmsResponse.SendSms.sendSmsResponse.Message",sendSmsResponse.Message);
					LogUtility.Format("SendSmsResponse.SendSms.sendSmsResponse.BizId",sendSmsResponse.BizId);
					LogUtility.Format("SendSmsResponse.SendSms.sendSmsResponse.RequestId",sendSmsResponse.RequestId);
					LogUtility.Format("SendSmsResponse.SendSms.sendSmsResponse.Code",sendSmsResponse.Code);
				}
				else
				{
					LogUtility.Format("SendSmsResponse.SendSms.sendSmsResponse","null");
				}
			}
			catch(ServerException e)
			{
				LogUtility.Format("SendSmsResponse.SendSms.ServerException",e.ErrorMessage);

			}
			catch(ClientException e)
			{
				LogUtility.Format("SendSmsResponse.SendSms.ClientException",e.ErrorMessage);

			}
			// This is also reached after the inner catches, so the returned value, not this log
			// entry, tells whether the send succeeded.
			LogUtility.Format ("SMSManager.SendSms","success");
			return sendSmsResponse;
		}
		catch (ServerException e)
		{
			LogUtility.Format ("SMSManager.SendSms", "ServerException={0}", e);
		}
		catch (ClientException e)
		{
			LogUtility.Format ("SMSManager.SendSms", "ClientException={0}", e);
		}
		LogUtility.Format ("SMSManager.SendSms","失败");
		return null;
	}

	/// <summary>
	/// 批量发送短信
	/// </summary>
	/// <returns>The batch sms.</returns>
	/// <param name="phoneNumbers">Phone numbers.</param>
	/// <param name="signNames">Sign names.</param>
	public static SendBatchSmsResponse SendBatchSms(string phoneNumbers,string signNames,string akId=null,string signName=null)
	{
		//初始化acsClient
		IClientProfile profile = DefaultProfile.GetProfile("cn-hangzhou", akId, accessKeySecret);
		DefaultProfile.AddEndpoint("cn-hangzhou", "cn-hangzhou", "Dysmsapi", "dysmsapi.aliyuncs.com");
		IAcsClient acsClient = new DefaultAcsClient(profile);

		SendBatchSmsRequest request = new SendBatchSmsRequest();
		request.PhoneNumberJson = phoneNumbers;
		request.SignNameJson = signNames;
		request.TemplateCode = tempId;
		request.TemplateParamJson = @"[{""code"":""1234""},{""code"":""12345""}]";
		// No exceptions are caught here, so SDK failures propagate to the caller.
		SendBatchSmsResponse sendBatchSmsResponse = acsClient.GetAcsResponse(request);
		return sendBatchSmsResponse;
	}


	/// <summary>
	/// 查询短信发送详情
	/// </summary>
	/// <returns>The send details.</returns>
	/// <param name="phoneNumber">Phone number.</param>
	/// <param name="bizId">Biz identifier.</param>
	/// <param name="sendDate">Send date.</param>
	public static QuerySendDetailsResponse QuerySendDetails(string phoneNumber,string bizId,string sendDate,string akId=null,string signName=null){
		//初始化acsClient
		IClientProfile profile = DefaultProfile.GetProfile("cn-hangzhou", akId, accessKeySecret);
		DefaultProfile.AddEndpoint("cn-hangzhou", "cn-hangzhou", "Dysmsapi", "dysmsapi.aliyuncs.com");
		IAcsClient acsClient = new DefaultAcsClient(profile);

		QuerySendDetailsRequest request = new QuerySendDetailsRequest();
		request.PhoneNumber = phoneNumber;
		request.BizId = bizId;
		request.SendDate =sendDate ;
		// Asks for at most 10 records per page.
		request.PageSize = 10L;


		QuerySendDetailsResponse querySendDetailsResponse = acsClient.GetAcsResponse(request);

		return querySendDetailsResponse;
	}
	/// <summary>
	/// 处理更新CD事件
	/// </summary>
	public void HandleUpdateCD(){
		// The flag is cleared before the coroutine starts, so it reads false at once. Each call
		// starts its own coroutine, and overlapping calls each restore true when their own wait
		// ends.
		IsUpdateCD = false;
		ResManager.Instance ().StartCoroutine (IStartHandleUpdateCD());
	}

	/// <summary>
	/// 迭代器， 用于更新CD事件
	/// </summary>
	/// <returns>The start handle update CD.</returns>
	private IEnumerator IStartHandleUpdateCD(){
		// WaitForSeconds counts scaled game time, so Time.timeScale stretches or shrinks the
		// cooldown. With SMSCDTime at its default 0, the flag comes back on a later frame.
		yield return new WaitForSeconds (SMSCDTime);
		IsUpdateCD = true;
		yield break;
	}
}
