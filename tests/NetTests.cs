/*
 * Tests the networking layer against real local endpoints. SocketClientTests connect a
 * SocketClient to a loopback TcpListener, with one shared Lua state whose onSocket function logs
 * each command and body. Messages reach Lua only when MessageCenter.DealMessage runs, so LuaGot
 * calls it in a polling loop. DownloadTests serve a 300,000-character body and 404s from an
 * HttpListener on a background thread, and check thread downloads, Lua callbacks, the HTTP request
 * helper and ThreadManager.Do. Results are collected through EngineLoop frames, and the downloads
 * write under a fresh temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class SocketClientTests : IDisposable {
    // MessageCenter keeps the first Socket handler it meets, so all these tests share one.
    static readonly LuaState lua = NewLua();
    /// <summary>
    /// Port 0 lets the system pick a free port; Connect reads it back from LocalEndpoint after
    /// Start.
    /// </summary>
    readonly TcpListener server = new TcpListener(IPAddress.Loopback, 0);
    readonly SocketClient client = new SocketClient();

    static LuaState NewLua() {
        var L = new LuaState();
        L.Start();
        LuaBinder.Bind(L);
        L.DoString("got = {} function onSocket(client, cmd, body) got[#got + 1] = { cmd = cmd, body = body } end");
        // In the Lua string, '\1\2\3' is the three bytes 1, 2 and 3, the body that ends each
        // expected frame.
        L.DoString("function send(c, t, id) c:Send(300, '\\1\\2\\3', t, id) end");
        return L;
    }

    public SocketClientTests() {
        GALDELIX.NotificationToLua.OnSocketMessage = lua.GetFunction("onSocket");
        // Points the socket handler at this Lua function, drains any messages left from an earlier
        // test, and empties the log.
        MessageCenter.DealMessage();
        lua.DoString("got = {}");
        server.Start();
    }

    public void Dispose() {
        client.Close();
        server.Stop();
    }

    // Deals messages as Main.Update does until Lua has a message matching cond (in terms of m).
    static bool LuaGot(string cond) {
        // Up to 500 rounds, 10 ms apart: about five seconds. cond is spliced into the Lua loop,
        // where m is each logged message.
        for (int i = 0; i < 500; i++) {
            MessageCenter.DealMessage();
            object[] r = lua.DoString("for _, m in ipairs(got) do if " + cond + " then return true end end return false");
            if ((bool)r[0]) return true;
            Thread.Sleep(10);
        }
        return false;
    }

    TcpClient Connect() {
        client.Connect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
        TcpClient peer = server.AcceptTcpClient();
        // Bounds the frame reads so that a missing frame fails the test instead of hanging it.
        peer.ReceiveTimeout = 5000;
        Assert.True(LuaGot("m.cmd == " + Protocal.Connect));
        return peer;
    }

    [Fact]
    public void ConnectingPostsConnectToLua() {
        Connect();
    }

    [Theory]
    [InlineData(2, 7, "0E000000" + "02" + "0700" + "0000" + "00000000" + "2C01" + "010203")]
    [InlineData(39, 70000, "12000000" + "04" + "70110100" + "00000000" + "0F04" + "2C010000" + "010203")]
    public void SendWritesTheFrame(byte targetType, int serverId, string hex) {
        NetworkStream s = Connect().GetStream();
        lua.GetFunction("send").Call(client, targetType, serverId);
        // Reads exactly the expected length: 36 hex characters give 18 bytes, 44 give 22. Read may
        // return fewer bytes per call, hence the loop.
        byte[] frame = new byte[hex.Length / 2];
        for (int n = 0; n < frame.Length; ) n += s.Read(frame, n, frame.Length - n);
        Assert.Equal(hex, Convert.ToHexString(frame));
    }

    [Theory]
    [InlineData("01" + "00000000" + "00000000" + "F401" + "0506", 500)]
    [InlineData("04" + "00000000" + "00000000" + "0F04" + "09030000" + "0506", 777)]
    public void AFrameSplitAcrossReadsReachesLua(string head, int cmd) {
        NetworkStream s = Connect().GetStream();
        byte[] msg = Convert.FromHexString(head);
        // The frame is the message length as four bytes in machine order, followed by the message:
        // 13 bytes for the first case, 17 in all.
        byte[] frame = BitConverter.GetBytes(msg.Length).Concat(msg).ToArray();
        // The first write holds the length and only two message bytes, so the client must wait for
        // the rest before passing the message on.
        s.Write(frame, 0, 6);
        Thread.Sleep(100);
        s.Write(frame, 6, frame.Length - 6);
        Assert.True(LuaGot("m.cmd == " + cmd + " and m.body == '\\5\\6'"));
    }

    [Fact]
    public void AServerThatClosesGivesDisconnect() {
        Connect().Close();
        Assert.True(LuaGot("m.cmd == " + Protocal.Disconnect));
    }

    [Fact]
    public void AClosedPortGivesException() {
        int port = ((IPEndPoint)server.LocalEndpoint).Port;
        // Stopping the listener leaves the port closed, so the connect fails.
        server.Stop();
        client.Connect("127.0.0.1", port);
        Assert.True(LuaGot("m.cmd == " + Protocal.Exception));
    }
}

public class DownloadTests : IDisposable {
    /// <summary>
    /// "0123456789" repeated 30,000 times gives a 300,000-character body.
    /// </summary>
    static readonly string text = string.Concat(Enumerable.Repeat("0123456789", 30000));
    readonly HttpListener http = new HttpListener();
    readonly string root;
    readonly int port;
    readonly int mainThread = Thread.CurrentThread.ManagedThreadId;

    public DownloadTests() {
        EngineLoop.Reset();
        new GameObject("Main").AddComponent<Main>();
        // Binds a throwaway listener to port 0 to learn a free port, then frees it for the HTTP
        // listener.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        http.Prefixes.Add("http://127.0.0.1:" + port + "/");
        http.Start();
        // GetContext throws once the listener is closed, and the empty catch ends this background
        // thread.
        new Thread(Serve) { IsBackground = true }.Start();
        root = Path.Combine(Path.GetTempPath(), "net-" + Guid.NewGuid().ToString("N"));
    }

    void Serve() {
        try {
            while (true) {
                HttpListenerContext c = http.GetContext();
                if (c.Request.Url.AbsolutePath == "/data") {
                    byte[] body = Encoding.UTF8.GetBytes(text);
                    c.Response.ContentLength64 = body.Length;
                    c.Response.OutputStream.Write(body, 0, body.Length);
                } else {
                    c.Response.StatusCode = 404;
                }
                c.Response.Close();
            }
        } catch (Exception) { }
    }

    public void Dispose() {
        http.Close();
        if (Directory.Exists(root)) Directory.Delete(root, true);
    }

    ThreadDownloadFile Download(string name) {
        ThreadDownloadFile done = null;
        // The completion callback captures the finished download. The wait sleeps 5 ms per frame
        // for up to 1000 frames.
        ThreadManager.DownloadFile("http://127.0.0.1:" + port + "/" + name, root + "/a/" + name, new MessageFunc(args => done = (ThreadDownloadFile)args[0]));
        Assert.True(EngineLoop.RunUntil(() => { Thread.Sleep(5); return done != null; }, 1000));
        return done;
    }

    // Lua hears the progress in order, and the completion last, with the whole file counted.
    [Fact]
    public void ADownloadFromLuaReportsItsProgressInOrderAndEndsWithTheFileAtPath() {
        var lua = new LuaState();
        lua.Start();
        LuaBinder.Bind(lua);
        // progress clears ordered unless each value is greater than the last. done records the
        // error text, the last progress, ordered, and whether received bytes match the file size;
        // "100:true:true" means no error and a complete file.
        lua.DoString(@"last, ordered = 0, true
            local function progress(p) ordered = ordered and p > last last = p end
            local function done(d) ended = (d.error or '') .. last .. ':' .. tostring(ordered) .. ':' .. tostring(d.bytesReceived == d.fileSize) end
            function fetch(url, path) d = ThreadDownloadFile.New(url, path, MessageFunc.New(done), MessageFunc.New(progress)) end");
        EngineLoop.Step();
        lua.GetFunction("fetch").Call("http://127.0.0.1:" + port + "/data", root + "/a/data");
        Thread.Sleep(300);
        Assert.Equal(false, lua.DoString("return d.isComplete")[0]); // the client's events wait for the frames' main-thread context
        Assert.True(EngineLoop.RunUntil(() => { Thread.Sleep(1); return lua.DoString("return ended")[0] != null; }, 1000));
        Assert.Equal("100:true:true", lua.DoString("return ended")[0]);
        Assert.Equal(text, File.ReadAllText(root + "/a/data"));
        lua.Dispose();
    }

    [Fact]
    public void A404GivesTheErrorAndNoFile() {
        ThreadDownloadFile d = Download("missing");
        Assert.Contains("404", d.error);
        Assert.False(File.Exists(root + "/a/missing"));
    }

    [Theory]
    [InlineData(true, "response")]
    [InlineData(false, "error")]
    public void HttpWebRequestCallsLuaBack(bool serverUp, string expected) {
        if (!serverUp) http.Stop();
        var lua = new LuaState();
        lua.Start();
        lua.DoString("function onResponse(body) kind, got = 'response', body end function onError(msg) kind, got = 'error', msg end");
        // kind is read right after the call, so both callbacks are expected to have run by then.
        Util.HttpWebRequest("http://127.0.0.1:" + port + "/data", lua.GetFunction("onResponse"), lua.GetFunction("onError"));
        object[] r = lua.DoString("return kind, got");
        Assert.Equal(expected, r[0]);
        if (serverUp) Assert.Equal(text, r[1]);
        lua.Dispose();
    }

    [Fact]
    public void DoRunsTheSecondActionOnTheMainThreadAfterTheFirst() {
        bool first = false, secondSawFirst = false;
        int secondThread = 0;
        ThreadManager.Do(() => { Thread.Sleep(50); first = true; },
            () => { secondSawFirst = first; secondThread = Thread.CurrentThread.ManagedThreadId; });
        Assert.True(EngineLoop.RunUntil(() => { Thread.Sleep(5); return secondThread != 0; }, 1000));
        Assert.True(secondSawFirst);
        Assert.Equal(mainThread, secondThread);
    }
}
