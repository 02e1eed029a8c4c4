/*
 * Passes game requests to a QPWX component found in the scene. Login, link and picture sharing,
 * invites and screenshot sharing all end in Editor2Json calls; results come back through
 * WeiXinInfoCallBack and WeiXinProcessErr, which forward them to Lua. Start must run before any
 * static method, because it caches _wechatObj. Images are written to files under Util.dataPath
 * first, and only their paths are passed on. A screenshot takes two steps: ShareGetCaptureScreen
 * only stores the request, and the next Update starts the capture coroutine.
 */
using System.Collections;
using System.Net.NetworkInformation;
using KXSGCodec;
using UnityEngine;
using LuaFramework;
using GALDELIX;


/// <summary>
/// 微信通讯通信工具
/// </summary>
public class WeiXinUtil : MonoBehaviour
{
    /// <summary>
    /// Fixed paths are reused on every share, so each share overwrites the last image written.
    /// </summary>
    private static readonly string LocalShareIconPath = Util.dataPath + "ShareIcon.jpg";
    private static readonly string LocalSharePicturePath = Util.dataPath + "SharePic.jpg";

    private static QPWX _wechatObj;
   

    private static string _captureType = "friend";
    private static readonly int DefaultPicquality = 32;
    private static readonly string CapturePicfilepath = Util.dataPath + "ScreenShot.png";

    private static string _captureTitle = string.Empty;
    /// <summary>
    /// The static request method sets this flag and Update clears it, because a coroutine needs an
    /// instance to start from.
    /// </summary>
    private static bool _isScreenshot = false;
    private static int _capturePicquality = 0;


    void Start()
    {
        // Needs an active object named QPWX that has this component; otherwise this line throws.
        _wechatObj = GameObject.Find("QPWX").GetComponent<QPWX>();
    }

    void Update()
    {
        if (_isScreenshot)
        {
            _isScreenshot = false;
            StartCoroutine(GetCaptureScreen());
        }
    }

    /// <summary>
    /// 检测微信是否正常运行
    /// </summary>
    /// <returns></returns>
    public static bool CheckWxUseable()
    {
        // 每个平台自行处理
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // Only on iOS is the component asked; on every other platform it is taken as usable.
            return _wechatObj.CheckWXUseable();
        }
        else
        {
            return true;
        }
    }

    /// <summary>
    /// 微信授权登录，每个平台自己抉择何时获取授权信息
    /// </summary>
    /// <param name="token">授权密钥</param>
    /// <param name="refreshToken">刷新授权密钥token</param>
    /// <param name="openid">openID,唯一标识(60秒失效)</param>
    /// <param name="unionid">全局唯一标识(长时间有效)</param>
    /// <param name="nickname">微信昵称</param>
    /// <param name="headimgurl">头像地址</param>
    /// <param name="sex">性别</param>
    public static void WeiXinInfoCallBack(string token,string refreshToken,  string openid,  string unionid,  string nickname,
        string headimgurl, string sex = "0")
    {
        // Stores the refresh token under "Refresh_Token" so the next WeiXinLogin can send it.
        Util.SaveToPlayerPrefs("Refresh_Token", refreshToken);
        NotificationToLua.OnWeiXinResponse?.Invoke(token, refreshToken, openid, unionid, nickname, headimgurl, sex);
    }

    public static void WeiXinProcessErr(string str)
    {
        NotificationToLua.OnWeiXinProcessErr?.Invoke(str);
    }


    /// <summary>
    /// 触发微信登录
    /// </summary>
    /// <param name="isClearn">清除刷新token</param>
    public static void WeiXinLogin(bool isClearn = false)
    {
        // The saved refresh token is sent unless isClearn is set, in which case an empty token is
        // sent instead.
        string token = Util.GetFromPlayerPrefs("Refresh_Token");
        if (isClearn)
        {
            token = string.Empty;
        }

        _wechatObj.Editor2Json("Login", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, token);
    }

    /// <summary>
    /// 微信分享 
    /// </summary>
    /// <param name="iType">分享到好友：1，其他分享到朋友圈</param>
    /// <param name="iTitle">标题</param>
    /// <param name="text">内容</param>
    /// <param name="imageName">分享的图片</param>
    /// <param name="url">web的URL地址</param>
    /// <param name="iPicquality">压缩质量</param>
    public static void WeiXinShare(int iType, string iTitle, string text,string imageName, string url, int iPicquality = 0)
    {
        // A quality of 0 means the default of 32; type 1 maps to "friend", and any other value
        // maps to "friends".
        int picquality = iPicquality != 0 ? iPicquality : DefaultPicquality;
        string type = iType != 1 ? "friends" : "friend";
        // Loads the texture from the "image" assets, encodes it as JPG and writes it to disk,
        // because only a file path is passed on.
        var shareIcon = ResourceManager.LoadAsset<Texture2D>("image", imageName);
        byte[] bytes = shareIcon.EncodeToJPG(picquality);
        Util.WriteBytes(LocalShareIconPath, bytes);
        _wechatObj.Editor2Json(type, "Web", url, iTitle, text, LocalShareIconPath, string.Empty);
    }

    public static void CallWeiXinUtil(string type,string way,string url,string title,string text,string imagePath,string token)
    {
        _wechatObj.Editor2Json(type, way, url, title, text, imagePath , token);
    }

    /// <summary>
    /// 微信分享图片
    /// </summary>
    /// <param name="iType">分享到好友：1，其他分享到朋友圈</param>
    /// <param name="iTitle">分享图片地址</param>
    /// <param name="imageName">图片文件名</param>
    /// <param name="iPicquality">压缩质量</param>
    public static void WeixinSharePicture(int iType, string iTitle,string imageName, int iPicquality = 0)
    {
        int picquality = iPicquality != 0 ? iPicquality : DefaultPicquality;
        string type = iType != 1 ? "friends" : "friend";
        var shareIcon = ResourceManager.LoadAsset<Texture2D>("image", imageName);
        byte[] bytes = shareIcon.EncodeToJPG(picquality);
        Util.WriteBytes(LocalSharePicturePath, bytes);
        _wechatObj.Editor2Json(type, "Picture", string.Empty, iTitle, string.Empty, LocalSharePicturePath, string.Empty);
    }



    /// <summary>
    /// 微信邀请好友
    /// </summary>
    /// <param name="iTitle">标题</param>
    /// <param name="text">内容</param>
    /// <param name="url">web的URL地址</param>
    public static void WeiXinInvite(string iTitle, string text, string url)
    {
        _wechatObj.Editor2Json("friend", "Web", url, iTitle, text,
            string.Empty, string.Empty);
    }
   
    #region screen

    /// <summary>
    /// 获取屏幕截图
    /// </summary>
    /// <param name="iType">ITYPE.</param>
    /// <param name="iTitle">I title.</param>
    /// <param name="iPicquality">I picquality.</param>
    public static void ShareGetCaptureScreen(int iType, string iTitle, int iPicquality = 0)
    {
        // Only stores the parameters; the capture starts in Update on a later frame.
        _captureType = iType != 1 ? "friends" : "friend";
        _captureTitle = iTitle;
        _isScreenshot = true;
        _capturePicquality = iPicquality != 0 ? iPicquality : DefaultPicquality;
    }

    IEnumerator GetCaptureScreen()
    {
        // Waits until the frame has finished rendering before ReadPixels copies the screen.
        yield return new WaitForEndOfFrame();

        int Width = Screen.width;
        int Height = Screen.height;
        Texture2D texture = new Texture2D(Width, Height, TextureFormat.RGB24, false);
        texture.ReadPixels(new Rect(0, 0, Width, Height), 0, 0);
        texture.Apply();
        // Waits one more frame before encoding the PNG and handing its path to Editor2Json.
        yield return 0;

        byte[] bytes = texture.EncodeToPNG();
        Util.WriteBytes(CapturePicfilepath, bytes);

        _wechatObj.Editor2Json(_captureType, "Picture", string.Empty,
            _captureTitle, string.Empty, CapturePicfilepath, string.Empty);
    }

    #endregion
}
