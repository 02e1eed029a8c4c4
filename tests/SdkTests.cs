using System.Linq;
using LuaInterface;
using UnityEngine;
using Xunit;
using ZXing;
using ZXing.Common;

public class SdkTests : System.IDisposable {
    readonly LuaState lua;

    public SdkTests() {
        EngineLoop.Reset();
        lua = new LuaState();
        lua.Start();
    }

    public void Dispose() => lua.Dispose();

    void Bind(params System.Action<LuaState>[] wraps) {
        lua.BeginModule(null);
        foreach (var w in wraps) w(lua);
        lua.EndModule();
    }

    [Fact]
    public void ScannerDecodesAQrCodeInTheCameraFrameAndHandsTheTextToLua() {
        Bind(ScannerQRCodeWrap.Register);
        lua.DoString("ScannerQRCode.SetLuaCallback(function(text) scanned = text end)");
        WebCamTexture.devices = new[] { new WebCamDevice { name = "back" } };
        Application.userAuthorizations = UserAuthorization.WebCam;
        var go = new GameObject("scanner");
        go.AddComponent<ScannerQRCode>();
        EngineLoop.Run(2);
        var camera = WebCamTexture.latest;
        Assert.True(camera.isPlaying);

        go.SendMessage("OnGUI");
        Assert.Null(lua.DoString("return scanned")[0]);

        var qr = new BarcodeWriterPixelData { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = camera.width, Height = camera.height, Margin = 2 } }
            .Write("room:8812");
        camera.SetPixels32(Enumerable.Range(0, qr.Width * qr.Height).Select(i => new Color32(qr.Pixels[i * 4 + 2], qr.Pixels[i * 4 + 1], qr.Pixels[i * 4], 255)).ToArray());
        go.SendMessage("OnGUI");
        Assert.Equal("room:8812", lua.DoString("return scanned")[0]);
        Assert.False(camera.isPlaying);
    }
}
