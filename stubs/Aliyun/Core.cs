// Stand-in for the Aliyun SDK core (aliyun-net-sdk-core): profiles with their endpoints, the
// client that sends a request and reads the answer, and the SDK's exceptions. The one service
// reachable here is the in-process SMS service (SmsService.cs); nothing leaves the machine.
using System;
using System.Collections.Generic;
using System.Text.Json;
using Aliyun.Acs.Core.Exceptions;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;

namespace Aliyun.Acs.Core
{
    public class AcsResponse
    {
    }

    public abstract class AcsRequest<T> where T : AcsResponse
    {
        public readonly Dictionary<string, string> QueryParameters = new Dictionary<string, string>();
        public string Product { get; }
        public string ActionName { get; }

        protected AcsRequest(string product, string actionName)
        {
            Product = product;
            ActionName = actionName;
        }
    }

    public interface IAcsClient
    {
        T GetAcsResponse<T>(AcsRequest<T> request) where T : AcsResponse;
    }

    public class DefaultAcsClient : IAcsClient
    {
        readonly IClientProfile profile;

        public DefaultAcsClient(IClientProfile profile)
        {
            this.profile = profile;
        }

        /// <summary>Sends the request to its product's endpoint in the profile's region; an error answer is raised as
        /// ServerException (5xx) or ClientException (any other), as the SDK does.</summary>
        public T GetAcsResponse<T>(AcsRequest<T> request) where T : AcsResponse
        {
            string domain = DefaultProfile.FindEndpoint(profile.RegionId, request.Product);
            if (domain == null)
                throw new ClientException("SDK.InvalidRegionId", "Can not find endpoint to access.");
            if (domain != SmsService.Domain)
                throw new ClientException("SDK.ServerUnreachable", "Server unreachable: " + domain);

            var query = new Dictionary<string, string>(request.QueryParameters);
            query["Action"] = request.ActionName;
            query["AccessKeyId"] = profile.AccessKeyId;
            HttpResponse response = SmsService.Answer(query);
            if (response.Status >= 400)
            {
                var error = JsonSerializer.Deserialize<Dictionary<string, string>>(response.Content);
                if (response.Status >= 500)
                    throw new ServerException(error["Code"], error["Message"]);
                throw new ClientException(error["Code"], error["Message"]);
            }
            return JsonSerializer.Deserialize<T>(response.Content);
        }
    }
}

namespace Aliyun.Acs.Core.Profile
{
    public interface IClientProfile
    {
        string RegionId { get; }
        string AccessKeyId { get; }
    }

    public class DefaultProfile : IClientProfile
    {
        static readonly Dictionary<(string, string), string> s_Endpoints = new Dictionary<(string, string), string>();

        public string RegionId { get; private set; }
        public string AccessKeyId { get; private set; }

        public static DefaultProfile GetProfile(string regionId, string accessKeyId, string secret)
        {
            return new DefaultProfile { RegionId = regionId, AccessKeyId = accessKeyId };
        }

        /// <summary>Names the domain that serves a product in a region.</summary>
        public static void AddEndpoint(string endpointName, string regionId, string product, string domain)
        {
            s_Endpoints[(regionId, product)] = domain;
        }

        internal static string FindEndpoint(string regionId, string product)
        {
            return s_Endpoints.TryGetValue((regionId, product), out string domain) ? domain : null;
        }
    }
}

namespace Aliyun.Acs.Core.Exceptions
{
    public class ClientException : Exception
    {
        public string ErrorCode { get; }
        public string ErrorMessage { get; }

        public ClientException(string errorCode, string errorMessage) : base(errorCode + " : " + errorMessage)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }
    }

    public class ServerException : ClientException
    {
        public ServerException(string errorCode, string errorMessage) : base(errorCode, errorMessage)
        {
        }
    }
}

namespace Aliyun.Acs.Core.Http
{
    /// <summary>A service's answer: the HTTP status and the JSON body.</summary>
    public class HttpResponse
    {
        public int Status { get; set; }
        public string Content { get; set; }
    }
}
