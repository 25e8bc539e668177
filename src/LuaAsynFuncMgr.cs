using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;
using XLua;

/// <summary>
/// Asynchronous helpers for scripts: HTTP requests, WAV loading, and JSON to and from Lua tables.
/// It is a plain object that scripts construct, so the work waits on a coroutine of ResManager and
/// the callbacks run on the engine's frames (the main thread).
/// </summary>
public class LuaAsynFuncMgr
{
    private static readonly HttpClient s_Http = new HttpClient();

    /// <summary>The manager that Init was last called on.</summary>
    public static LuaAsynFuncMgr Instance { get; private set; }

    public void Init()
    {
        Instance = this;
    }

    /// <summary>Calls back with the response body, or with the error text when the request fails.</summary>
    public void HttpGet(string URL, Action<string> ResponseCallback)
    {
        Request(s_Http.GetAsync(URL), ResponseCallback);
    }

    /// <summary>Posts the table's fields as a form; calls back like HttpGet.</summary>
    public void HttpPost(string URL, LuaTable PostData, Action<string> ResponseCallback)
    {
        List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        PostData.ForEach<string, object>((key, value) =>
            fields.Add(new KeyValuePair<string, string>(key, Convert.ToString(value, CultureInfo.InvariantCulture))));
        Request(s_Http.PostAsync(URL, new FormUrlEncodedContent(fields)), ResponseCallback);
    }

    private void Request(Task<HttpResponseMessage> request, Action<string> callback)
    {
        Task<string> body = request.ContinueWith(t => t.Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync()).Unwrap();
        ResManager.Instance().StartCoroutine(WaitFor(body, t => callback(t.IsFaulted ? t.Exception.GetBaseException().Message : t.Result)));
    }

    /// <summary>Calls back with a clip of the WAV file's format and length, or with null and the error text.</summary>
    public void LoadAudioClip(string WavPath, Action<AudioClip, string> CallBack)
    {
        Task<byte[]> read = Task.Run(() => File.ReadAllBytes(WavPath));
        ResManager.Instance().StartCoroutine(WaitFor(read, t =>
        {
            AudioClip clip = null;
            string error = null;
            try
            {
                clip = WavToClip(Path.GetFileNameWithoutExtension(WavPath), t.Result);
            }
            catch (Exception e)
            {
                error = e.GetBaseException().Message;
            }
            CallBack(clip, error);
        }));
    }

    private static IEnumerator WaitFor<T>(Task<T> task, Action<Task<T>> done)
    {
        while (!task.IsCompleted)
        {
            yield return null;
        }
        done(task);
    }

    /// <summary>Reads the "fmt " and "data" chunks of a RIFF WAVE file.</summary>
    private static AudioClip WavToClip(string name, byte[] wav)
    {
        if (Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE")
        {
            throw new InvalidDataException("not a WAV file");
        }
        int channels = 0, frequency = 0, bitsPerSample = 0;
        int pos = 12;
        while (pos + 8 <= wav.Length)
        {
            string id = Encoding.ASCII.GetString(wav, pos, 4);
            int size = BitConverter.ToInt32(wav, pos + 4);
            if (id == "fmt ")
            {
                channels = BitConverter.ToInt16(wav, pos + 10);
                frequency = BitConverter.ToInt32(wav, pos + 12);
                bitsPerSample = BitConverter.ToInt16(wav, pos + 22);
            }
            else if (id == "data")
            {
                return AudioClip.Create(name, size / (channels * bitsPerSample / 8), channels, frequency, false);
            }
            pos += 8 + size + (size & 1);
        }
        throw new InvalidDataException("WAV file has no data chunk");
    }

    /// <summary>
    /// The table as JSON: a table whose keys are exactly 1..n (n > 0) is an array, any other an
    /// object; nested tables likewise.
    /// </summary>
    public string MakeJson(LuaTable LuaTable)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            using (Utf8JsonWriter writer = new Utf8JsonWriter(stream))
            {
                WriteValue(writer, LuaTable);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }

    private static void WriteValue(Utf8JsonWriter writer, object value)
    {
        LuaTable table = value as LuaTable;
        if (table != null)
        {
            List<object> keys = new List<object>();
            table.ForEach<object, object>((k, v) => keys.Add(k));
            if (keys.Count > 0 && keys.All(k => k is long && (long)k >= 1 && (long)k <= keys.Count))
            {
                writer.WriteStartArray();
                for (int i = 1; i <= keys.Count; i++)
                {
                    WriteValue(writer, table.Get<int, object>(i));
                }
                writer.WriteEndArray();
            }
            else
            {
                writer.WriteStartObject();
                foreach (object key in keys)
                {
                    writer.WritePropertyName(Convert.ToString(key, CultureInfo.InvariantCulture));
                    WriteValue(writer, table.Get<object, object>(key));
                }
                writer.WriteEndObject();
            }
        }
        else if (value is string)
        {
            writer.WriteStringValue((string)value);
        }
        else if (value is bool)
        {
            writer.WriteBooleanValue((bool)value);
        }
        else if (value is long)
        {
            writer.WriteNumberValue((long)value);
        }
        else if (value is double)
        {
            writer.WriteNumberValue((double)value);
        }
        else
        {
            writer.WriteNullValue();
        }
    }

    /// <summary>A new Lua table of the JSON: objects become tables, arrays sequences from 1; nulls are left out.</summary>
    public LuaTable ParseJsonToLuaTable(string JsonString)
    {
        using (JsonDocument doc = JsonDocument.Parse(JsonString))
        {
            return (LuaTable)ToLua(doc.RootElement);
        }
    }

    private static object ToLua(JsonElement element)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                LuaTable table = LuaBehaviour.luaEnv.NewTable();
                foreach (JsonProperty property in element.EnumerateObject())
                {
                    object value = ToLua(property.Value);
                    if (value != null)
                    {
                        table.Set(property.Name, value);
                    }
                }
                return table;
            case JsonValueKind.Array:
                LuaTable array = LuaBehaviour.luaEnv.NewTable();
                int index = 1;
                foreach (JsonElement item in element.EnumerateArray())
                {
                    array.Set(index++, ToLua(item));
                }
                return array;
            case JsonValueKind.String:
                return element.GetString();
            case JsonValueKind.Number:
                long l;
                return element.TryGetInt64(out l) ? (object)l : element.GetDouble();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
            default:
                return null;
        }
    }
}
