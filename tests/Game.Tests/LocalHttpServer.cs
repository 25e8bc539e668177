/*
 * Tests fill Files before requesting and read Requests afterwards, and both are touched under a
 * lock on Files because Serve runs on a thread-pool task. The serve loop ends when Dispose closes
 * the listener and GetContextAsync throws.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

/// <summary>An HTTP server on 127.0.0.1 (a free port) serving Files by path; it records each
/// requested path and stops on Dispose.</summary>
sealed class LocalHttpServer : IDisposable
{
    readonly HttpListener m_Listener = new HttpListener();
    public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
    public readonly List<string> Requests = new List<string>();
    public readonly string Url;

    public LocalHttpServer()
    {
        // Binding port 0 makes the OS choose a free port; the probe is stopped so HttpListener can
        // register its prefix on that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        m_Listener.Prefixes.Add(Url);
        m_Listener.Start();
        Task.Run(Serve);
    }

    async Task Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try { context = await m_Listener.GetContextAsync(); }
            catch (Exception) { return; }
            // The lookup key is the URL path without its leading slash or query, e.g.
            // "/a/b.bin?x=1" looks up "a/b.bin".
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            byte[] body;
            lock (Files)
            {
                Requests.Add(path);
                Files.TryGetValue(path, out body);
            }
            // A path absent from Files gets 404 with an empty body.
            context.Response.StatusCode = body == null ? 404 : 200;
            if (body != null) context.Response.OutputStream.Write(body);
            context.Response.Close();
        }
    }

    public void Dispose() { m_Listener.Close(); }
}
