// Stand-in for the Aliyun SMS SDK (aliyun-net-sdk-dysmsapi, API version 2017-05-25): the SendSms,
// SendBatchSms and QuerySendDetails requests, which put their fields in the query that the client
// sends, and the responses that the client reads from the service's answer.
using System.Collections.Generic;
using Aliyun.Acs.Core;

namespace Aliyun.Acs.Dysmsapi.Model.V20170525
{
    public class SendSmsRequest : AcsRequest<SendSmsResponse>
    {
        public SendSmsRequest() : base("Dysmsapi", "SendSms") { }

        /// <summary>
        /// Write-only here, unlike the SDK, whose request properties also have getters. These
        /// setters only store the value in the query, so code that reads a field back will not
        /// compile against this stub.
        /// </summary>
        public string PhoneNumbers { set { QueryParameters["PhoneNumbers"] = value; } }
        public string SignName { set { QueryParameters["SignName"] = value; } }
        public string TemplateCode { set { QueryParameters["TemplateCode"] = value; } }
        public string TemplateParam { set { QueryParameters["TemplateParam"] = value; } }
    }

    public class SendSmsResponse : AcsResponse
    {
        public string RequestId { get; set; }
        public string BizId { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class SendBatchSmsRequest : AcsRequest<SendBatchSmsResponse>
    {
        public SendBatchSmsRequest() : base("Dysmsapi", "SendBatchSms") { }

        public string PhoneNumberJson { set { QueryParameters["PhoneNumberJson"] = value; } }
        public string SignNameJson { set { QueryParameters["SignNameJson"] = value; } }
        public string TemplateCode { set { QueryParameters["TemplateCode"] = value; } }
        public string TemplateParamJson { set { QueryParameters["TemplateParamJson"] = value; } }
    }

    public class SendBatchSmsResponse : AcsResponse
    {
        public string RequestId { get; set; }
        public string BizId { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }

    public class QuerySendDetailsRequest : AcsRequest<QuerySendDetailsResponse>
    {
        public QuerySendDetailsRequest() : base("Dysmsapi", "QuerySendDetails") { }

        public string PhoneNumber { set { QueryParameters["PhoneNumber"] = value; } }
        public string BizId { set { QueryParameters["BizId"] = value; } }
        public string SendDate { set { QueryParameters["SendDate"] = value; } }
        public long? PageSize { set { QueryParameters["PageSize"] = value.ToString(); } }
    }

    public class QuerySendDetailsResponse : AcsResponse
    {
        public string RequestId { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
        public string TotalCount { get; set; }
        public List<QuerySendDetails_SmsSendDetailDTO> SmsSendDetailDTOs { get; set; }

        public class QuerySendDetails_SmsSendDetailDTO
        {
            public string PhoneNum { get; set; }
            public long? SendStatus { get; set; }
            public string ErrCode { get; set; }
            public string TemplateCode { get; set; }
            public string Content { get; set; }
            public string SendDate { get; set; }
            public string ReceiveDate { get; set; }
            public string OutId { get; set; }
        }
    }
}
