/*
 * Tests drive IO.Launcher from Lua against MomServer, a loopback TCP server that writes and reads
 * the same length, kind, id and payload frames as the client. Each test resets EngineLoop, adds a
 * UiLoop and defines a Lua Start helper that points LauncherArgs at the server's port. Every
 * trigger and reply is recorded as a 'name:arg:data' string in the Lua table events. WaitFor pumps
 * frames until enough events with a given prefix have arrived, then insists on the exact count.
 * Dispose uses reflection on Launcher's private static fields so the next test can start the
 * launcher again.
 */
using System;
using System.Buffers.Binary;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using IO;
using LuaInterface;
using UnityEngine;
using Xunit;

// A loopback server speaking the mom replacement's framing: [length:4][kind:1][id:4][payload].
sealed class MomServer : IDisposable
{
    /// <summary>
    /// These kind bytes match Session's Kind values Request 1, Response 2 and Push 3.
    /// </summary>
    public const byte Request = 1, Response = 2, Push = 3;
    /// <summary>
    /// Port 0 lets the system choose a free port, which Port reads back after the listener starts.
    /// </summary>
    readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
    NetworkStream _conn;

    public MomServer() { _listener.Start(); }

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public void Accept()
    {
        var task = _listener.AcceptTcpClientAsync();
        // The test fails if the client has not connected within 5 seconds.
        Assert.True(task.Wait(5000), "no connection");
        _conn = task.Result.GetStream();
        // The read timeout makes a frame that never arrives fail the test instead of hanging it.
        _conn.ReadTimeout = 5000;
    }

    public void Send(byte kind, int id, byte[] payload)
    {
        var frame = new byte[9 + payload.Length];
        // The length field counts kind, id and payload. For the push "news" it is 5 + 4 = 9,
        // inside a 13-byte frame.
        BinaryPrimitives.WriteInt32LittleEndian(frame, 5 + payload.Length);
        frame[4] = kind;
        BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(5), id);
        payload.CopyTo(frame, 9);
        _conn.Write(frame);
    }

    public (byte kind, int id, byte[] payload) Read()
    {
        var head = new byte[4];
        _conn.ReadExactly(head);
        var body = new byte[BinaryPrimitives.ReadInt32LittleEndian(head)];
        _conn.ReadExactly(body);
        // body[5..] skips the one-byte kind and the four-byte id, leaving the payload.
        return (body[0], BinaryPrimitives.ReadInt32LittleEndian(body.AsSpan(1)), body[5..]);
    }

    /// <summary>
    /// Only the accepted connection closes. The listener keeps listening, so a reconnecting client
    /// can be accepted again.
    /// </summary>
    public void CloseClient() { _conn.Socket.Close(); }

    /// <summary>
    /// The null check covers tests that dispose before any connection was accepted.
    /// </summary>
    public void Dispose() { _conn?.Socket.Close(); _listener.Stop(); }
}

public class ConnectionTests : IDisposable
{
    readonly MomServer _server = new MomServer();
    readonly LuaState _lua = new LuaState();

    public ConnectionTests()
    {
        EngineLoop.Reset();
        new GameObject("UiLoop").AddComponent<UiLoop>();
        _lua.Start();
        LuaBinder.Bind(_lua);
        // Start copies each settings entry onto LauncherArgs by field name, so a test can
        // override, for example, AutoReconnectEnabled or KeepAliveInterval.
        _lua.DoString(@"events = {}
            function trigger(name, arg, data) events[#events + 1] = name .. ':' .. arg .. ':' .. tostring(data) end
            function reply(err, data) events[#events + 1] = 'reply:' .. err .. ':' .. tostring(data) end
            function Start(settings)
                local a = IO.LauncherArgs.New()
                a.ConnectionStr = '127.0.0.1:" + _server.Port + @"'
                for k, v in pairs(settings or {}) do a[k] = v end
                IO.Launcher.Start('game', a, trigger)
            end");
    }

    // Launcher keeps one mom loop per process; after UiLoop's OnDestroy stops it, a fresh Init may start it again.
    public void Dispose()
    {
        EngineLoop.Reset();
        var fields = BindingFlags.NonPublic | BindingFlags.Static;
        ((Thread)typeof(Launcher).GetField("_mainThread", fields).GetValue(null))?.Join();
        // Clearing _isInit lets the next test's Start initialise Launcher again.
        typeof(Launcher).GetField("_isInit", fields).SetValue(null, false);
        _server.Dispose();
        _lua.Dispose();
    }

    string Events => (string)_lua.DoString("return table.concat(events, '|')")[0];

    void WaitFor(string evt, int count = 1)
    {
        // Sleep(1) lets the socket and loop threads make progress between pumped frames.
        EngineLoop.RunUntil(() => { Thread.Sleep(1); return Events.Split('|').Count(e => e.StartsWith(evt)) >= count; }, 3000);
        // The exact count check means a duplicate event or a wait that ran out fails here.
        Assert.Equal(count, Events.Split('|').Count(e => e.StartsWith(evt)));
    }

    void Open()
    {
        // Start must come before Accept, because the client connects only once Launcher starts.
        // Waiting for OnOpen makes sure the session exists before the test sends anything.
        _lua.DoString("Start()");
        _server.Accept();
        WaitFor("OnOpen:0:");
    }

    [Fact]
    public void RequestWithoutSessionGetsErrorEight()
    {
        // With the listener stopped the connection fails, giving OnError. With auto-reconnect off
        // there is no retry, so a request finds no session and the test expects error 8.
        _server.Dispose();
        _lua.DoString("Start({AutoReconnectEnabled = false})");
        WaitFor("OnError:");
        _lua.DoString("IO.Launcher.Request('game', 'x', reply)");
        WaitFor("reply:8:");
    }

    [Fact]
    public void RequestGetsServerReply()
    {
        Open();
        _lua.DoString("IO.Launcher.Request('game', 'abc', reply)");
        var (kind, id, payload) = _server.Read();
        Assert.Equal(MomServer.Request, kind);
        // The reply payload starts with the error as a little-endian ushort (3, 0 gives 3),
        // followed by the data. "abc" is sent back reversed, so the event reads reply:3:cba.
        _server.Send(MomServer.Response, id, new byte[] { 3, 0 }.Concat(payload.Reverse()).ToArray());
        WaitFor("reply:3:cba");
    }

    [Fact]
    public void ServerPushReachesPushCallback()
    {
        Open();
        _server.Send(MomServer.Push, 0, Encoding.UTF8.GetBytes("news"));
        WaitFor("OnPush:0:news");
    }

    [Fact]
    public void ClosedServerGivesCloseEventWithReason_ThenReconnects()
    {
        Open();
        // Closing the socket makes the client's read return 0 bytes before any header, which
        // Session reports as ClosedByServer. Auto-reconnect then connects again, giving a second
        // OnOpen.
        _server.CloseClient();
        WaitFor("OnClose:ClosedByServer:");
        _server.Accept();
        WaitFor("OnOpen:0:", 2);
    }

    [Fact]
    public void SilentServerGivesKeepAliveTimeout()
    {
        // The server never answers pings. Each 30 ms keep-alive tick raises the missed count, so
        // ticks 1 and 2 send pings and on tick 3 the count of 3 exceeds 2 and the session closes
        // with KeepAliveTimeout.
        _lua.DoString("Start({AutoReconnectEnabled = false, KeepAliveInterval = 30, KeepAliveCountDeadLine = 2})");
        _server.Accept();
        WaitFor("OnClose:KeepAliveTimeout:");
    }

    [Fact]
    public void StartBeforeUiLoopExistsKeepsTheLoopRunning()
    {
        var ins = typeof(UiLoop).GetProperty("Ins");
        var uiLoop = ins.GetValue(null);
        // With UiLoop.Ins null, Start behaves as if it ran before any UiLoop existed.
        ins.SetValue(null, null);
        _lua.DoString("Start()");
        _server.Accept();
        Thread.Sleep(300); // the open event and its log fail on the loop thread without a UiLoop
        ins.SetValue(null, uiLoop);
        _server.CloseClient();
        // The close event still arriving shows that the mom loop thread survived the failed jobs.
        WaitFor("OnClose:ClosedByServer:");
    }

    [Fact]
    public void SecondStartWithSameTagIsRefused()
    {
        _lua.DoString("Start({AutoReconnectEnabled = false})");
        // A second Start with the same tag 'game' must fail, and only "same key" in the message is
        // checked.
        var e = Assert.Throws<LuaException>(() => _lua.DoString("Start({AutoReconnectEnabled = false})"));
        Assert.Contains("same key", e.Message);
    }
}
