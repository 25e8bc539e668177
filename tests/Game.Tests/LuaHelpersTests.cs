/*
 * Exercises C# helpers called from Lua: TileSystem quad keys and pixels, TimeManager countdowns
 * and delays, LuaAsynFuncMgr HTTP, JSON and audio loading, and UnityEngineObjectExtention.IsNull.
 * Each test runs a script through LuaStart and reads globals back from its environment.
 * Asynchronous scripts call Application.Quit once every callback has run, and FramesUntilQuit
 * keeps frames going until then. Serve is a minimal raw-TCP HTTP responder that echoes the method
 * and body, so the Lua callbacks can be compared with what was sent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using XLua;
using Xunit;

public class LuaHelpersTests
{
    // Runs frames, letting real time pass, until the script quits.
    static void FramesUntilQuit()
    {
        // The 5-second cap bounds a script that never quits, and the assertion after the loop then
        // reports it.
        Stopwatch clock = Stopwatch.StartNew();
        while (!Application.isQuitting && clock.ElapsedMilliseconds < 5000)
        {
            Thread.Sleep(1);
            PlayerLoop.RunFrame();
        }
        Assert.True(Application.isQuitting, "the script did not finish");
    }

    [Fact]
    public void QuadKeysAndPixelsFromLua()
    {
        // For x=3 (011), y=5 (101) at level 3, each digit is the x bit plus twice the y bit, from
        // the top bit down: 0+2, 1+0, 1+2 gives "213". At level 1 the map is 512 px wide, so
        // latitude 0, longitude 0 lands at 256,256. '24' fails because 4 is not a quad digit.
        LuaTable env = LuaStart.Run(@"
            local T = CS.TileSystem
            key = T.TileXYToQuadKey(3, 5, 3)
            x, y, lod = T.QuadKeyToTileXY(key)
            px, py = T.LatLongToPixelXY(0, 0, 1)
            bad = not pcall(T.QuadKeyToTileXY, '24')", 1);
        Assert.Equal("213", env.Get<string>("key"));
        Assert.Equal(new[] { 3, 5, 3 }, new[] { env.Get<int>("x"), env.Get<int>("y"), env.Get<int>("lod") });
        Assert.Equal(new[] { 256, 256 }, new[] { env.Get<int>("px"), env.Get<int>("py") });
        Assert.True(env.Get<bool>("bad"));
    }

    [Fact]
    public void CountdownStepsAsFramesPassAndDelayFiresOnce()
    {
        // Each frame then counts as 0.1 s; the finally block restores 1/60 s so later tests keep
        // the usual frame time.
        PlayerLoop.FrameTime = 0.1f;
        try
        {
            // Countdown 'a' from 3 in steps of 1 reports each remaining value, and 'b' is removed
            // in update once 'a' has reported. The 0.5 s delay must fire exactly once. Within
            // LuaStart's 4 frames, about 0.4 s, nothing has fired yet.
            LuaTable env = LuaStart.Run(@"
                local tm = CS.TimeManager()
                got, other, fired = {}, {}, 0
                tm:StartCountDown(3, 'a', function(left) got[#got + 1] = left end, 1)
                tm:StartCountDown(3, 'b', function(left) other[#other + 1] = left end)
                tm:DelayInvoke(0.5, function() fired = fired + 1 end)
                function update()
                    if #got == 1 then tm:RemoveCountDown('b') end
                end", 4);
            Assert.Empty(env.Get<float[]>("got"));
            Assert.Equal(0, env.Get<int>("fired"));
            for (int i = 0; i < 8; i++) PlayerLoop.RunFrame();
            // After 12 frames, about 1.2 s, 'a' has ticked once to 2 and the 0.5 s delay has
            // fired.
            Assert.Equal(new float[] { 2 }, env.Get<float[]>("got"));
            Assert.Equal(1, env.Get<int>("fired"));
            for (int i = 0; i < 30; i++) PlayerLoop.RunFrame();
            Assert.Equal(new float[] { 2, 1, 0 }, env.Get<float[]>("got"));
            // 'b' ticked once in the same frame as 'a', before update removed it, and then
            // stopped.
            Assert.Equal(new float[] { 2 }, env.Get<float[]>("other"));
            Assert.Equal(1, env.Get<int>("fired"));
        }
        finally
        {
            PlayerLoop.FrameTime = 1f / 60f;
        }
    }

    // Answers each request with its method and body, then stops after `count` requests.
    static int Serve(int count)
    {
        // Port 0 picks a free port; the listener is started before the port is returned, so
        // clients that connect before the task reaches AcceptTcpClient wait in the backlog.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(() =>
        {
            for (int i = 0; i < count; i++)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string method = reader.ReadLine().Split(' ')[0];
                    int length = 0;
                    for (string line = reader.ReadLine(); line != ""; line = reader.ReadLine())
                        if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15));
                    char[] body = new char[length];
                    // Read may return fewer characters than asked, so it loops until the declared
                    // length is in.
                    for (int read = 0; read < length;) read += reader.Read(body, read, length - read);
                    // The answer is the method, a space, and the body, e.g. "GET " for a bodiless
                    // GET.
                    byte[] answer = Encoding.ASCII.GetBytes(method + " " + new string(body));
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nConnection: close\r\nContent-Length: " + answer.Length + "\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(answer, 0, answer.Length);
                }
            }
            listener.Stop();
        });
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    [Fact]
    public void HttpGetAndPostCallBackWithTheBodyOrTheError()
    {
        // Serve(2) answers only the GET and POST. closedPort is bound and then released, so
        // nothing listens there and the third request is refused.
        int port = Serve(2);
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        // left counts the three callbacks down, so the script quits only after the GET, the POST
        // and the failed GET have each called back.
        LuaTable env = LuaStart.Run(@"
            local url = 'http://127.0.0.1:" + port + @"/'
            CS.LuaAsynFuncMgr():Init()
            local mgr = CS.LuaAsynFuncMgr.Instance
            local left = 3
            local function done() left = left - 1 if left == 0 then CS.UnityEngine.Application.Quit() end end
            mgr:HttpGet(url, function(s) got = s done() end)
            mgr:HttpPost(url, { name = 'a b', n = 2 }, function(s) posted = s done() end)
            mgr:HttpGet('http://127.0.0.1:" + closedPort + @"/', function(s) failed = s done() end)", 1);
        FramesUntilQuit();
        Assert.Equal("GET ", env.Get<string>("got"));
        string posted = env.Get<string>("posted");
        Assert.StartsWith("POST ", posted);
        // The POST body is form-encoded from the Lua table, so the space in 'a b' arrives as '+'.
        Assert.Contains("name=a+b", posted);
        Assert.Contains("n=2", posted);
        Assert.Contains("refused", env.Get<string>("failed"));
    }

    [Fact]
    public void JsonRoundTripsNestedTablesAndArrays()
    {
        // Lua indexes from 1, so back.list[2] is 2.5 and back.list[3] is the nested table.
        LuaTable env = LuaStart.Run(@"
            local mgr = CS.LuaAsynFuncMgr()
            json = mgr:MakeJson({ name = 'x', list = { 1, 2.5, { deep = true } }, empty = {} })
            local back = mgr:ParseJsonToLuaTable(json)
            name, count, second, deep = back.name, #back.list, back.list[2], back.list[3].deep", 1);
        string json = env.Get<string>("json");
        Assert.Contains("\"list\":[1,2.5,{\"deep\":true}]", json);
        // An empty Lua table is expected to serialize as an object, {}, not as an array.
        Assert.Contains("\"empty\":{}", json);
        Assert.Equal("x", env.Get<string>("name"));
        Assert.Equal(3, env.Get<int>("count"));
        Assert.Equal(2.5, env.Get<double>("second"));
        Assert.True(env.Get<bool>("deep"));
    }

    [Fact]
    public void LoadAudioClipReadsAWavOrReportsTheError()
    {
        string path = Path.Combine(Application.temporaryCachePath, "tone.wav");
        // 11025 stereo frames at 22050 Hz last 0.5 s; at 2 bytes per sample dataSize is 11025 * 2
        // * 2 = 44100 bytes.
        int frames = 11025, channels = 2, rate = 22050, dataSize = frames * channels * 2;
        using (BinaryWriter w = new BinaryWriter(File.Create(path)))
        {
            // The RIFF size is 36 header bytes after this field plus the data size.
            w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + dataSize); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // A 16-byte fmt chunk with format 1 (PCM), byte rate 22050 * 2 * 2 = 88200 and block
            // align 4, then 16 bits per sample and an all-zero data chunk.
            w.Write(16); w.Write((short)1); w.Write((short)channels); w.Write(rate); w.Write(rate * channels * 2);
            w.Write((short)(channels * 2)); w.Write((short)16);
            w.Write(Encoding.ASCII.GetBytes("data")); w.Write(dataSize); w.Write(new byte[dataSize]);
        }
        // The path sits in a [[...]] long string, so backslashes in a Windows path are not read as
        // escapes. The clip name is expected to be the file name without extension. A missing file
        // gives a nil clip and an error naming the path.
        LuaTable env = LuaStart.Run(@"
            local mgr = CS.LuaAsynFuncMgr()
            local left = 2
            local function done() left = left - 1 if left == 0 then CS.UnityEngine.Application.Quit() end end
            mgr:LoadAudioClip([[" + path + @"]], function(clip, err)
                channels, frequency, length, name, err1 = clip.channels, clip.frequency, clip.length, clip.name, err
                done()
            end)
            mgr:LoadAudioClip([[" + path + @".missing]], function(clip, err) missing, err2 = clip, err done() end)", 1);
        FramesUntilQuit();
        Assert.Equal(2, env.Get<int>("channels"));
        Assert.Equal(22050, env.Get<int>("frequency"));
        Assert.Equal(0.5f, env.Get<float>("length"));
        Assert.Equal("tone", env.Get<string>("name"));
        Assert.Null(env.Get<string>("err1"));
        Assert.Null(env.Get<object>("missing"));
        Assert.Contains("tone.wav.missing", env.Get<string>("err2"));
    }

    [Fact]
    public void IsNullFromLuaSeesDestroyedObjects()
    {
        // DestroyImmediate destroys the object before IsNull runs, so the Lua reference points at
        // a destroyed object. self, the live LuaBehaviour, and a plain C# object called as a
        // method both report not null, and nil reports null.
        LuaTable env = LuaStart.Run(@"
            local E = CS.UnityEngineObjectExtention
            local go = CS.UnityEngine.GameObject('gone')
            CS.UnityEngine.Object.DestroyImmediate(go)
            gone, live, plain, mgr = E.IsNull(go), E.IsNull(self), E.IsNull(nil), CS.LuaAsynFuncMgr():IsNull()", 1);
        Assert.True(env.Get<bool>("gone"));
        Assert.False(env.Get<bool>("live"));
        Assert.True(env.Get<bool>("plain"));
        Assert.False(env.Get<bool>("mgr"));
    }
}
