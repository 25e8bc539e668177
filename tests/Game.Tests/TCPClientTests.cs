/*
 * Tests TCPClient against a loopback TcpListener that plays the server. A frame is a big-endian
 * 2-byte length counting the 2-byte id plus the body, then the big-endian id, then the body.
 * Connect results and received frames reach callbacks and parsers only when UpdateMessage runs on
 * the test thread, so Pump and Settle call it in loops. Clients made through Connect are recorded
 * and shut down in Dispose, along with the listener.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TCPNet;
using Xunit;

public class TCPClientTests : IDisposable
{
    readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
    readonly List<TCPClient> m_Clients = new List<TCPClient>();

    public TCPClientTests() { m_Listener.Start(); }

    public void Dispose()
    {
        foreach (TCPClient c in m_Clients) c.ShutDown();
        m_Listener.Stop();
    }

    int Port { get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; } }

    /// <summary>
    /// Frame(7, 1, 2, 3) gives length 5 and bytes {0, 5, 0, 7, 1, 2, 3}.
    /// </summary>
    static byte[] Frame(ushort id, params byte[] body)
    {
        int len = body.Length + 2;
        return new byte[] { (byte)(len >> 8), (byte)len, (byte)(id >> 8), (byte)id }.Concat(body).ToArray();
    }

    /// <summary>
    /// Updates for up to 5 s; the final assertion fails the test if the condition never held.
    /// </summary>
    static void Pump(TCPClient client, Func<bool> until)
    {
        var watch = Stopwatch.StartNew();
        while (!until() && watch.ElapsedMilliseconds < 5000) { client.UpdateMessage(); Thread.Sleep(2); }
        Assert.True(until());
    }

    /// <summary>
    /// About ten updates over roughly 50 ms, so a late or repeated callback would show up before
    /// counts are checked.
    /// </summary>
    static void Settle(TCPClient client)
    {
        for (int i = 0; i < 10; i++) { Thread.Sleep(5); client.UpdateMessage(); }
    }

    /// <summary>
    /// Passing an existing client reconnects it without adding it to m_Clients again.
    /// </summary>
    TCPClient Connect(out NetworkStream server, TCPClient client = null)
    {
        if (client == null) m_Clients.Add(client = new TCPClient("test"));
        // The accept is started before Connect so this client's socket is the one the test takes
        // as the server side.
        var accept = m_Listener.AcceptTcpClientAsync();
        client.StartUpTCPNet(false);
        bool? connected = null;
        client.Connect("127.0.0.1", Port, ok => connected = ok);
        server = accept.Result.GetStream();
        server.ReadTimeout = 5000;
        // After 20 ms without UpdateMessage the callback must still be unset, which shows it is
        // delivered only on update.
        Thread.Sleep(20);
        Assert.Null(connected);
        Pump(client, () => connected != null);
        Assert.True(connected);
        return client;
    }

    [Fact]
    public void ConnectCallsBackOnUpdateAndSendsBigEndianFrame()
    {
        TCPClient client = Connect(out NetworkStream server);
        client.SendMessage(7, new byte[] { 1, 2, 3 });
        var got = new byte[7];
        for (int n = 0; n < got.Length;) n += server.Read(got, n, got.Length - n);
        Assert.Equal(new byte[] { 0, 5, 0, 7, 1, 2, 3 }, got);
    }

    [Fact]
    public void ReceivedFramesReachTheirParsersAtMostThreePerUpdate()
    {
        TCPClient client = Connect(out NetworkStream server);
        var got = new List<string>();
        client.RegisterParser(1, m => got.Add("1:" + string.Join(",", m.Content)));
        client.RegisterParser(2, m => got.Add("2:" + string.Join(",", m.Content)));
        Action<PopMessage> h1 = m => got.Add("h1"), h2 = m => got.Add("h2");
        client.RegisterParser(9, h1);
        client.RegisterParser(9, h2);

        // Four frames arrive in one write. The first update delivers three of them, id 1, id 2 and
        // id 9, with id 9 reaching both handlers in registration order. The next update delivers
        // the fourth.
        server.Write(Frame(1, 10, 11).Concat(Frame(2, 20)).Concat(Frame(9)).Concat(Frame(1, 12)).ToArray());
        Thread.Sleep(20);
        Pump(client, () => got.Count > 0);
        Assert.Equal(new[] { "1:10,11", "2:20", "h1", "h2" }, got);
        client.UpdateMessage();
        Assert.Equal("1:12", got.Last());

        // Only the length and half of the id are sent first, so nothing may be delivered until the
        // rest arrives.
        byte[] split = Frame(2, 40, 41, 42);
        server.Write(split, 0, 3);
        Settle(client);
        Assert.Equal(5, got.Count);
        server.Write(split, 3, split.Length - 3);
        Pump(client, () => got.Count == 6);
        Assert.Equal("2:40,41,42", got.Last());

        TextWriter stderr = Console.Error;
        var log = new StringWriter();
        Console.SetError(log);
        try
        {
            // Id 3 has no parser, so it is logged as unhandled and does not reach got.
            server.Write(Frame(3, 30));
            Pump(client, () => log.ToString().Contains("Unhandled protocol id [3]"));
        }
        finally { Console.SetError(stderr); }
        Assert.Equal(6, got.Count);

        // Only h1 is removed, so id 9 still reaches h2.
        client.RemoveParser(9, h1);
        server.Write(Frame(9));
        Pump(client, () => got.Count == 7);
        Assert.Equal("h2", got.Last());
    }

    [Fact]
    public void BadLengthAndServerCloseEachLoseTheConnectionOnceARefusedConnectFailsAndDisConnectAllowsAReconnect()
    {
        int lost = 0;
        Action<object> onLost = _ => lost++;
        EventDispatcher.Instance.AddEventListener("Application_ConnectionLost", onLost);
        try
        {
            TCPClient client = Connect(out NetworkStream server);
            // A length of 1 is shorter than the 2-byte id; it must lose the connection with
            // exactly one Application_ConnectionLost event and leave IsStartUp false.
            server.Write(new byte[] { 0, 1, 0, 5 });
            Pump(client, () => lost > 0);
            Settle(client);
            Assert.Equal(1, lost);
            Assert.False(client.IsStartUp);

            lost = 0;
            client = Connect(out server);
            // The server closing its end must also raise exactly one lost event.
            server.Close();
            Pump(client, () => lost > 0);
            Settle(client);
            Assert.Equal(1, lost);
            Assert.False(client.IsStartUp);

            lost = 0;
            // The port is bound and released so the connect is refused; that gives a false connect
            // result and no lost event.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            client = new TCPClient("refused");
            client.StartUpTCPNet(false);
            bool? connected = null;
            client.Connect("127.0.0.1", port, ok => connected = ok);
            Pump(client, () => connected != null);
            Settle(client);
            Assert.False(connected);
            Assert.Equal(0, lost);

            client = Connect(out server);
            // DisConnect stops the client without a lost event, and the same client can then
            // connect again and receive frames.
            client.DisConnect();
            Assert.False(client.IsStartUp);
            Connect(out server, client);
            int received = 0;
            client.RegisterParser(4, m => received++);
            server.Write(Frame(4));
            Pump(client, () => received == 1);
            Settle(client);
            Assert.Equal(0, lost);

            lost = 0;
            client = Connect(out server);
            // ShutDown before the server closes means the close raises no lost event.
            client.ShutDown();
            server.Close();
            Settle(client);
            Assert.Equal(0, lost);
            Assert.False(client.IsStartUp);
        }
        finally { EventDispatcher.Instance.RemoveEventListener("Application_ConnectionLost", onLost); }
    }
}
