/*
 * Tests SMSManager against the Aliyun SmsService that the tests seed with templates. Single and
 * batch sends are read back by QuerySendDetails using the returned BizId and today's date. The
 * random code range and the update cooldown, which runs on PlayerLoop frames, are also checked,
 * and a Lua test repeats the send and query through xLua.
 */
using System;
using Aliyun;
using UnityEngine;
using Xunit;

public class SMSManagerTests
{
    /// <summary>
    /// Formatted as yyyyMMdd, the same form as the date that QuerySendDetails is given.
    /// </summary>
    static readonly string Today = DateTime.Now.ToString("yyyyMMdd");

    [Fact]
    public void RandomCodeStaysBelowRandomNumAndZeroResetsIt()
    {
        var sms = new SMSManager();
        // randomNum is static and acts as the exclusive upper bound, so with 7 every code must
        // fall in 0..6.
        SMSManager.randomNum = 7;
        for (int i = 0; i < 200; i++)
            Assert.InRange(sms.SMSRandomCode(), 0, 6);
        // Zero resets the bound to 1000000, allowing codes up to 999999.
        SMSManager.randomNum = 0;
        Assert.InRange(sms.SMSRandomCode(), 0, 999999);
        Assert.Equal(1000000, SMSManager.randomNum);
    }

    [Fact]
    public void SendSmsIsFoundByQueryWithTheCodeInItsText()
    {
        // The template is registered under the id for the current StateBridge.gameArea; ${code} is
        // filled from the code argument.
        SmsService.AddTemplate(SMSManager.tempIds[StateBridge.gameArea], "您的验证码为${code}");
        var sent = SMSManager.SendSms("13800000000", "042917", "ak", "牌局");
        Assert.Equal("OK", sent.Code);
        Assert.NotEmpty(sent.BizId);

        var found = SMSManager.QuerySendDetails("13800000000", sent.BizId, Today, "ak");
        Assert.Equal("1", found.TotalCount);
        // The stored text is the sign name in 【】 brackets followed by the filled template.
        Assert.Equal("【牌局】您的验证码为042917", found.SmsSendDetailDTOs[0].Content);

        // An empty phone number gives null instead of a response.
        Assert.Null(SMSManager.SendSms("", "1234", "ak", "牌局"));
    }

    [Fact]
    public void SendBatchSmsSendsEachPhoneItsOwnCode()
    {
        SmsService.AddTemplate(SMSManager.tempId, "验证码${code}");
        // Phones and sign names are passed as parallel JSON arrays, and the query for the second
        // phone is expected to show the code 12345.
        var sent = SMSManager.SendBatchSms("[\"13900000001\",\"13900000002\"]", "[\"牌局\",\"牌局\"]", "ak");
        Assert.Equal("OK", sent.Code);
        Assert.Equal("【牌局】验证码12345", SMSManager.QuerySendDetails("13900000002", sent.BizId, Today, "ak").SmsSendDetailDTOs[0].Content);
    }

    [Fact]
    public void HandleUpdateCDAllowsUpdatesAgainAfterTheCDTime()
    {
        PlayerLoop.Reset();
        // PlayerLoop.Reset starts the frame clock fresh; at 1/60 s per frame, a 0.5 s cooldown
        // ends after 30 frames.
        var sms = new SMSManager { SMSCDTime = 0.5f };
        sms.HandleUpdateCD();
        Assert.False(sms.IsUpdateCD);
        // 28 frames is about 0.47 s, still inside the cooldown; the two further frames reach 0.5
        // s.
        for (int i = 0; i < 28; i++) PlayerLoop.RunFrame();
        Assert.False(sms.IsUpdateCD);
        PlayerLoop.RunFrame();
        PlayerLoop.RunFrame();
        Assert.True(sms.IsUpdateCD);
    }
}

public class SMSManagerLuaTests
{
    [Fact]
    public void LuaSendsThroughSMSManagerAndReadsTheResponse()
    {
        Aliyun.SmsService.AddTemplate(SMSManager.tempIds[StateBridge.gameArea], "您的验证码为${code}");
        // os.date('%Y%m%d') gives the same date form as Today, and the C# array returned from Lua
        // is indexed from 0.
        var env = LuaStart.Run(@"
            local sent = CS.SMSManager.SendSms('13700000000', '5678', 'ak', '牌局')
            code, bizId = sent.Code, sent.BizId
            local found = CS.SMSManager.QuerySendDetails('13700000000', bizId, os.date('%Y%m%d'), 'ak')
            text = found.SmsSendDetailDTOs[0].Content
            CS.UnityEngine.Application.Quit()", 1);
        Assert.Equal("OK", env.Get<string>("code"));
        Assert.NotEmpty(env.Get<string>("bizId"));
        Assert.Equal("【牌局】您的验证码为5678", env.Get<string>("text"));
    }
}
