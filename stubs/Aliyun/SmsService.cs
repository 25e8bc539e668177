// Stand-in for Aliyun's SMS service (Dysmsapi 2017-05-25 at dysmsapi.aliyuncs.com), run in-process:
// it checks each request, issues the BizId and RequestId, records every message with the text it
// would send, and answers QuerySendDetails from those records. Nothing is sent anywhere. The
// templates are what the SMS console would hold; the host registers them with AddTemplate.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Aliyun.Acs.Core.Http;

namespace Aliyun
{
    public static class SmsService
    {
        public const string Domain = "dysmsapi.aliyuncs.com";

        class Message { public string Phone, BizId, TemplateCode, Params, Content; public DateTime Date; }

        static readonly Dictionary<string, string> s_Templates = new Dictionary<string, string>();
        static readonly List<Message> s_Messages = new List<Message>();
        static long s_LastBizId = DateTime.Now.Ticks / 10000;

        /// <summary>
        /// Only the presence of these names is checked. No signature, timestamp or key is verified,
        /// while the real service rejects a request whose signature does not match.
        /// QuerySendDetails needs no CurrentPage here, though the real service requires it.
        /// </summary>
        static readonly Dictionary<string, string[]> s_Mandatory = new Dictionary<string, string[]>
        {
            { "SendSms", new[] { "AccessKeyId", "PhoneNumbers", "SignName", "TemplateCode" } },
            { "SendBatchSms", new[] { "AccessKeyId", "PhoneNumberJson", "SignNameJson", "TemplateCode" } },
            { "QuerySendDetails", new[] { "AccessKeyId", "PhoneNumber", "SendDate", "PageSize" } },
        };

        /// <summary>Adds a template, as the console does: its code and its text with ${name} variables.</summary>
        public static void AddTemplate(string code, string text)
        {
            s_Templates[code] = text;
        }

        /// <summary>Answers one call: the query holds Action, AccessKeyId and the action's parameters.</summary>
        public static HttpResponse Answer(Dictionary<string, string> query)
        {
            string requestId = Guid.NewGuid().ToString().ToUpperInvariant();
            string action = query.GetValueOrDefault("Action");
            if (action == null || !s_Mandatory.ContainsKey(action))
                return Reply(404, requestId, "InvalidAction.NotFound", "Specified api is not found, please check your url and method.");
            foreach (string name in s_Mandatory[action])
                if (string.IsNullOrEmpty(query.GetValueOrDefault(name)))
                    return Reply(400, requestId, "Missing" + name, name + " is mandatory for this action.");
            try
            {
                if (action == "QuerySendDetails")
                    return Query(requestId, query);
                if (action == "SendSms")
                {
                    string[] phones = query["PhoneNumbers"].Split(',');
                    var values = Parse<Dictionary<string, string>>(query.GetValueOrDefault("TemplateParam") ?? "{}");
                    return Send(requestId, phones, phones.Select(p => query["SignName"]).ToArray(), query["TemplateCode"], phones.Select(p => values).ToArray());
                }
                string json = query.GetValueOrDefault("TemplateParamJson");
                string[] batch = Parse<string[]>(query["PhoneNumberJson"]);
                return Send(requestId, batch, Parse<string[]>(query["SignNameJson"]), query["TemplateCode"],
                    json == null ? batch.Select(p => new Dictionary<string, string>()).ToArray() : Parse<Dictionary<string, string>[]>(json));
            }
            catch (JsonException)
            {
                return Reply(200, requestId, "isv.INVALID_JSON_PARAM", "JSON参数不合法，只接受字符串值");
            }
        }

        static HttpResponse Send(string requestId, string[] phones, string[] signNames, string templateCode, Dictionary<string, string>[] values)
        {
            // Only the template is looked up, so any sign name is accepted. The real service
            // answers isv.SMS_SIGNATURE_ILLEGAL for a sign name that is not approved.
            if (!s_Templates.TryGetValue(templateCode, out string template))
                return Reply(200, requestId, "isv.SMS_TEMPLATE_ILLEGAL", "模板不合法(不存在或被拉黑)");
            if (signNames.Length != phones.Length || values.Length != phones.Length)
                return Reply(200, requestId, "isv.INVALID_PARAMETERS", "参数异常");
            string bizId = ++s_LastBizId + "^0";
            var messages = new List<Message>();
            for (int i = 0; i < phones.Length; i++)
            {
                bool missing = false;
                string text = Regex.Replace(template, @"\$\{(\w+)\}", m =>
                {
                    missing |= !values[i].TryGetValue(m.Groups[1].Value, out string v);
                    return v;
                });
                if (missing)
                    return Reply(200, requestId, "isv.TEMPLATE_MISSING_PARAMETERS", "模板缺少变量");
                messages.Add(new Message
                {
                    Phone = phones[i], BizId = bizId, TemplateCode = templateCode, Date = DateTime.Now,
                    Params = JsonSerializer.Serialize(values[i]), Content = "【" + signNames[i] + "】" + text,
                });
            }
            s_Messages.AddRange(messages);
            return Ok(new { RequestId = requestId, BizId = bizId, Code = "OK", Message = "OK" });
        }

        static HttpResponse Query(string requestId, Dictionary<string, string> query)
        {
            string bizId = query.GetValueOrDefault("BizId");
            // Only the first PageSize matches are ever returned, because no CurrentPage is read;
            // the real service pages through them by that parameter.
            var found = s_Messages.Where(m => m.Phone == query["PhoneNumber"] && m.Date.ToString("yyyyMMdd") == query["SendDate"]
                && (string.IsNullOrEmpty(bizId) || m.BizId == bizId)).ToList();
            // SendStatus 1: waiting for the carrier's receipt, which never comes here.
            var details = found.Take(int.Parse(query["PageSize"])).Select(m => new
            {
                PhoneNum = m.Phone, SendStatus = 1L, TemplateCode = m.TemplateCode, Content = m.Content,
                SendDate = m.Date.ToString("yyyy-MM-dd HH:mm:ss"),
            });
            return Ok(new { RequestId = requestId, Code = "OK", Message = "OK", TotalCount = found.Count.ToString(), SmsSendDetailDTOs = details });
        }

        static T Parse<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json) ?? throw new JsonException();
        }

        static HttpResponse Ok(object body)
        {
            return new HttpResponse { Status = 200, Content = JsonSerializer.Serialize(body) };
        }

        static HttpResponse Reply(int status, string requestId, string code, string message)
        {
            return new HttpResponse { Status = status, Content = JsonSerializer.Serialize(new { RequestId = requestId, Code = code, Message = message }) };
        }
    }
}
