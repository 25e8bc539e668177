// Stand-in for the JSON helper that ships with the JPush SDK's Unity plugin (JPush.JsonHelper):
// string lists to and from a JSON array.
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace JPush
{
    public static class JsonHelper
    {
        /// <summary>Text as it is (UTF-8), escaping only what JSON requires.</summary>
        internal static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        public static string[] FromJson2(string json) { return JsonSerializer.Deserialize<string[]>(json); }

        public static string ToJson2(List<string> data) { return JsonSerializer.Serialize(data, Options); }
    }
}
