/*
 * After webcam permission is granted, opens the first camera, draws its image centred on screen
 * and keeps decoding its pixels with ZXing until a code is read. A successful decode stops
 * scanning and the camera, then passes the decoded text to the Lua function set through
 * SetLuaCallback.
 */
using UnityEngine;
using ZXing;
using System.Collections;
using LuaInterface;

public class ScannerQRCode : MonoBehaviour
{
    int camW = 640;
    int camH = 640;
    Color32[] data;
    bool isScan = false;
    WebCamTexture webCameraTexture;
    BarcodeReader barcodeReader;
    float timer = 0;
    /// <summary>
    /// Static, so one callback is shared by all scanners and must be set before any code is
    /// decoded.
    /// </summary>
    static LuaFunction luaCallback;

    public static void SetLuaCallback(LuaFunction callback)
    {
        luaCallback = callback;
    }

    IEnumerator Start()
    {
        barcodeReader = new BarcodeReader();
        yield return Application.RequestUserAuthorization(UserAuthorization.WebCam);
        if (Application.HasUserAuthorization(UserAuthorization.WebCam))
        {
            WebCamDevice[] devices = WebCamTexture.devices;
            if (devices.Length == 0)
            {
                // With no camera, isScan stays false and nothing is drawn or scanned.
                yield break;
            }
            string devicename = devices[0].name;
            webCameraTexture = new WebCamTexture(devicename, camW, camH, 30);
            webCameraTexture.Play();
            isScan = true;
        }
    }

    void OnGUI()
    {
        if (isScan)
        {
            timer += Time.deltaTime;
            if (timer > 0.01f)
            {
                StartCoroutine(ScanQRcode());
                timer = 0;
            }
            GUI.DrawTexture(new Rect(Screen.width / 2 - camW / 2, Screen.height / 2 - camH / 2, camW, camH), webCameraTexture, ScaleMode.ScaleAndCrop);
        }
    }

    void OnDestroy()
    {
        if (webCameraTexture != null)
        {
            webCameraTexture.Stop();
        }
    }

    IEnumerator ScanQRcode()
    {
        data = webCameraTexture.GetPixels32();
        // Uses the texture's actual size, which can differ from the requested 640x640.
        DecodeQR(webCameraTexture.width, webCameraTexture.height);
        yield return new WaitForEndOfFrame();
    }

    private void DecodeQR(int width, int height)
    {
        Result result = barcodeReader.Decode(data, width, height);
        if (result != null)
        {
            isScan = false;
            webCameraTexture.Stop();
            luaCallback.Call(result.Text);
        }
    }

}
