/*
 * Checks the platform bridges against local replacements of their outside ends: device queries
 * answered on the Android side, WeChat login and screen sharing recorded by QPWX, Baidu location
 * web calls served by a loopback HTTP server, voice messages relayed through a loopback TCP
 * socket, and QR codes drawn into a webcam frame. Each test drives the bridge from Lua or C# and
 * reads the results back through Lua globals set by the notification hooks. Dispose clears those
 * static hooks before the Lua state that owns their functions is disposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LuaInterface;
using UnityEngine;
using Xunit;
using ZXing;
using ZXing.Common;

public class SdkTests : IDisposable {
    readonly LuaState lua;

    public SdkTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
        LuaBinder.Bind(lua);
    }

    public void Dispose() {
        GALDELIX.NotificationToLua.OnWeiXinResponse = null;
        GALDELIX.NotificationToLua.PlayReceivedChatData = null;
        GALDELIX.NotificationToLua.OnPhoneLocationResponseResult = null;
        GALDELIX.NotificationToLua.OnBaiduLocationResponseResult = null;
        GALDELIX.NotificationToLua.OnBaiduCDTansformResponseResult = null;
        GALDELIX.NotificationToLua.OnBaiduDistanceResponseResult = null;
        lua.Dispose();
    }

    /// <summary>
    /// Evaluates one expression and returns its first value.
    /// </summary>
    object Lua(string expr) => lua.DoString("return " + expr)[0];

    [Fact]
    public void ClientAnswersDeviceQueriesFromTheAndroidSide() {
        AndroidJavaObject.java["getDeviceId"] = _ => "860000000000001";
        // The expected k1 is only the part between the first and second '=' of the GAME_U8_APPKEY
        // line, neither k1=x nor the k2 of the later line.
        AndroidJavaObject.java["getGlobalConfig"] = _ => "CHMKSJJ=2\nCBOO_K5_MZUILL=i4=g\nC4_RYLALH=c0";
        lua.DoString("Client.Init() imei, appkey = Client.GetDeviceIEMI(), Client.getGlobalConfig()");
        Assert.Equal("860000000000001", Lua("imei"));
        Assert.Equal("k1", Lua("appkey"));
    }

    [Fact]
    public void WeiXinLoginAnswerReachesLuaAndItsRefreshTokenIsHandedOnNextLogin() {
        var wechat = new GameObject("QPWX").AddComponent<QPWX>();
        new GameObject("sdk").AddComponent<WeiXinUtil>();
        EngineLoop.Step();
        lua.DoString(@"VK.NotificationToLua.OnWeiXinResponse = function(token, refresh, openid, unionid, nick) who = nick .. '/' .. openid end
            WeiXinUtil.WeiXinLogin(false)");
        // The first login sends a single request with an empty refresh token in the last of its
        // seven fields.
        Assert.Equal(new[] { "Login", "", "", "", "", "", "" }, wechat.requests.Single());

        // The login answer arrives as a static callback and reaches the Lua hook as nickname and
        // open id.
        WeiXinUtil.WeiXinInfoCallBack("tok", "refresh-1", "open-9", "union-9", "Ming", "http://127.0.0.1/h.png");
        Assert.Equal("Ming/open-9", Lua("who"));
        lua.DoString("WeiXinUtil.WeiXinLogin(false) WeiXinUtil.WeiXinLogin(true)");
        // The refresh token from that answer is sent with the next login(false), and login(true)
        // sends an empty one.
        Assert.Equal("refresh-1", wechat.requests[1][6]);
        Assert.Equal("", wechat.requests[2][6]);
    }

    [Fact]
    public void WeiXinScreenShareCapturesTheScreenOnTheNextFrameAndHandsThePicture() {
        var wechat = new GameObject("QPWX").AddComponent<QPWX>();
        new GameObject("sdk").AddComponent<WeiXinUtil>();
        EngineLoop.Step();
        lua.DoString("WeiXinUtil.ShareGetCaptureScreen(2, 'Big win')");
        // Nothing is sent in the frame of the call; the picture is taken on a later frame.
        Assert.Empty(wechat.requests);
        EngineLoop.Run(3);
        string[] share = wechat.requests.Single();
        // Share type 2 is sent as friends, followed by the caption and the path of a picture file
        // that exists.
        Assert.Equal(new[] { "friends", "Picture", "", "Big win", "" }, share.Take(5));
        Assert.True(File.Exists(share[5]));
    }

    // A loopback stand-in of Baidu's web APIs: answers by path, remembers the queries.
    sealed class BaiduService : IDisposable {
        readonly HttpListener http = new HttpListener();
        public readonly List<string> queries = new List<string>();
        public string Host { get; }
        public BaiduService(Func<string, string> answer) {
            // Port 0 lets the system choose a free port, which is read back and released so the
            // HTTP listener can take it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Host = "http://127.0.0.1:" + port;
            http.Prefixes.Add(Host + "/");
            http.Start();
            // Every request is recorded with its query and then answered by path. When the handler
            // returns null, the server sends a cut-off JSON fragment, declares 100 more bytes than
            // it writes and aborts, so the client gets a broken answer. The catch ends the loop
            // once Dispose closes the listener and GetContext throws; as a background thread it
            // does not keep the process alive.
            new Thread(() => {
                try {
                    while (true) {
                        var c = http.GetContext();
                        lock (queries) queries.Add(c.Request.Url.PathAndQuery);
                        string body = answer(c.Request.Url.AbsolutePath);
                        byte[] b = Encoding.UTF8.GetBytes(body ?? "{\"status\":0,\"res");
                        c.Response.ContentLength64 = body == null ? b.Length + 100 : b.Length;
                        c.Response.OutputStream.Write(b, 0, b.Length);
                        if (body == null) c.Response.Abort(); else c.Response.Close();
                    }
                } catch (Exception) { }
            }) { IsBackground = true }.Start();
        }
        public void Dispose() => http.Close();
    }

    static string BaiduAnswer(string path) =>
        path.StartsWith("/geocoder/") ? "{\"status\":0,\"result\":{\"location\":{\"lng\":121.48,\"lat\":31.23},\"formatted_address\":\"People's Square 1\"}}"
        : path.StartsWith("/geoconv/") ? "{\"status\":0,\"result\":[{\"x\":121.4915,\"y\":31.2368}]}"
        : "{\"status\":0,\"result\":[{\"distance\":{\"text\":\"1.2km\",\"value\":1207}}]}";

    [Fact]
    public void BaiduTurnsTheGpsPositionIntoAddressCoordinateAndDistanceForLua() {
        using var service = new BaiduService(BaiduAnswer);
        BaiduUtil.baiduHost = service.Host;
        Input.location.isEnabledByUser = true;
        Input.location.lastData = new LocationInfo { latitude = 31.23f, longitude = 121.48f };
        var baidu = new GameObject("baidu").AddComponent<BaiduUtil>();
        // The GPS hook fires all three web requests; each answer is then picked apart in Lua with
        // string patterns.
        lua.DoString(@"local N = VK.NotificationToLua
            N.OnPhoneLocationResponseResult = function(lat, lng, err)
                gps = err
                baidu:SetBaiduAK('ak1')
                baidu:HttpRuquestBaiduWeb(lat, lng)
                baidu:HttpRuquestBaiduWebCDTranform(lat, lng)
                baidu:HttpRuquestBaiduWebDistance(lat .. ',' .. lng, '31.24,121.49')
            end
            N.OnBaiduLocationResponseResult = function(r, err) address = r:match('""formatted_address"":""([^""]*)""') .. ' ' .. err end
            N.OnBaiduCDTansformResponseResult = function(r, err) x = tonumber(r:match('""x"":([%d.]+)')) end
            N.OnBaiduDistanceResponseResult = function(r, err) metres = tonumber(r:match('""value"":(%d+)')) end");
        // Sets the global baidu the GPS hook refers to; the hook looks it up only when it runs.
        lua.GetFunction("rawset").Call(lua.GetTable("_G"), "baidu", baidu);
        lua.DoString("baidu:GetGPS()");
        // A single frame is expected to bring the GPS reading and all three web answers.
        EngineLoop.Step();

        Assert.Equal("Success", Lua("gps"));
        Assert.Equal("People's Square 1 Success", Lua("address"));
        Assert.Equal(121.4915, Lua("x"));
        Assert.Equal(1207L, Convert.ToInt64(Lua("metres")));
        // The geocoder and distance queries put latitude first, while the coordinate conversion
        // puts longitude first.
        Assert.Equal(new[] {
            "/geocoder/v2/?&location=31.23,121.48&output=json&pois=1&ak=ak1",
            "/geoconv/v1/?coords=121.48,31.23&from=1&to=5&ak=ak1",
            "/routematrix/v2/walking?output=json&origins=31.23,121.48&destinations=31.24,121.49&ak=ak1" }, service.queries);
    }

    [Fact]
    public void AMalformedBaiduAnswerReachesLuaAsTheLocationError() {
        using var service = new BaiduService(_ => null);
        BaiduUtil.baiduHost = service.Host;
        var baidu = new GameObject("baidu").AddComponent<BaiduUtil>();
        lua.DoString("VK.NotificationToLua.OnBaiduLocationResponseResult = function(r, err) got = '[' .. r .. ']' .. err end");
        // No frame is stepped, yet the error is expected in Lua right after the call, with an
        // empty result.
        baidu.HttpRuquestBaiduWeb("31.23", "121.48");
        Assert.Equal("[]BaiduLocationError", Lua("got"));
    }

    [Fact]
    public void AVoiceMessageOfSeveralPacketsCrossesTheSocketAndReachesLua() {
        var relay = new TcpListener(IPAddress.Loopback, 0);
        relay.Start();
        Microphone.devices = new[] { "mic" };
        new GameObject("voice").AddComponent<VoiceChatUtl>();
        EngineLoop.Step();
        lua.DoString(@"VK.NotificationToLua.PlayReceivedChatData = function(uid, len) heard = uid .. ':' .. len .. ':' .. VoiceChatUtl.PlayLastVoiceClip(uid) end
            client = SocketClient.New() client:Connect('127.0.0.1', " + ((IPEndPoint)relay.LocalEndpoint).Port + ")");
        var client = (SocketClient)Lua("client");
        using var peer = relay.AcceptTcpClient();
        // Waits up to five seconds for the client to report itself connected.
        Assert.True(SpinWait.SpinUntil(() => client.ConnectionStatus == 1, 5000));
        Thread.Sleep(100);

        Assert.Equal(true, Lua("VoiceChatUtl.StartRecord()"));
        // 17000 samples are fed into the recording before it is stopped and sent as user 7 with
        // 101.
        Microphone.Hear(Enumerable.Range(0, 17000).Select(i => (float)Math.Sin(i * 0.05) * 0.5f).ToArray());
        lua.DoString("assert(VoiceChatUtl.StopRecord()) VoiceChatUtl.VoiceProcess(7, 101)");

        // 3 s at 8000 Hz as 16-bit samples: 48000 bytes in 12 packets of 4 + 11 + 4024 bytes; the server relays them back.
        var s = peer.GetStream();
        byte[] all = new byte[12 * 4039];
        // Read may return fewer bytes than asked, so it loops until all twelve packets are in.
        for (int n = 0; n < all.Length; ) n += s.Read(all, n, all.Length - n);
        // The 101 passed to VoiceProcess is found in the first packet.
        Assert.Equal(101, BitConverter.ToUInt16(all, 5));
        Assert.Equal(10147, BitConverter.ToUInt16(all, 13));
        // The packets are echoed back unchanged, as the relay would.
        s.Write(all, 0, all.Length);
        Thread.Sleep(300);
        EngineLoop.Run(11);
        // After eleven frames nothing has reached Lua; the report comes on the twelfth, as many
        // frames as there are packets.
        Assert.Null(Lua("heard"));
        EngineLoop.Step();
        // The hook receives the user id 7 and length 3, and the clip played back is appended.
        Assert.Equal("7:3:4", Lua("heard"));
        client.Close();
        relay.Stop();
    }

    [Fact]
    public void ScannerDecodesAQrCodeInTheCameraFrameAndHandsTheTextToLua() {
        lua.DoString("ScannerQRCode.SetLuaCallback(function(text) scanned = text end)");
        WebCamTexture.devices = new[] { new WebCamDevice { name = "back" } };
        Application.userAuthorizations = UserAuthorization.WebCam;
        var go = new GameObject("scanner");
        go.AddComponent<ScannerQRCode>();
        // After two frames with a device and webcam permission the scanner has started the camera.
        EngineLoop.Run(2);
        var camera = WebCamTexture.latest;
        Assert.True(camera.isPlaying);

        EngineLoop.Step();
        // A frame without a code produces no callback.
        Assert.Null(Lua("scanned"));

        var qr = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = camera.width, Height = camera.height, Margin = 2 } }
            .Write("room:8812");
        // The writer's pixel bytes come four per pixel in blue, green, red, alpha order; they are
        // reordered to a Color32 with alpha forced to 255.
        camera.SetPixels32(Enumerable.Range(0, qr.Width * qr.Height).Select(i => new Color32(qr.Pixels[i * 4 + 2], qr.Pixels[i * 4 + 1], qr.Pixels[i * 4], 255)).ToArray());
        EngineLoop.Step();
        Assert.Equal("room:8812", Lua("scanned"));
        // Once a code is read the text goes to the Lua callback and the camera is stopped.
        Assert.False(camera.isPlaying);
    }
}
