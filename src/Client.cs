/*
 * Lets Unity code call into the running Android activity and the telephony system service through
 * the AndroidJavaObject bridge. Init looks up the current activity from UnityPlayer and, if it
 * can, the telephony manager, and keeps both in static fields. Every other method uses one of
 * these objects, so Init has to run first. GetDeviceIEMI calls the telephony manager, and the rest
 * call a Java method of the same name on the activity. Only the IMEI lookup and the config parse
 * catch errors and fall back to an empty string; the other calls let bridge exceptions reach the
 * caller.
 */
using UnityEngine;

/// <summary>
/// Client 负责与java平台进行联系
/// </summary>
public class Client
{
	/// <summary>
	/// Set by Init and null until then, so calling a method that uses it before Init throws
	/// NullReferenceException.
	/// </summary>
	static AndroidJavaObject m_JavaActivity;
	/// <summary>
	/// Stays null if getSystemService throws; GetDeviceIEMI then catches the resulting exception
	/// and returns an empty string.
	/// </summary>
	static AndroidJavaObject m_TelManager;

	public static void Init()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		m_JavaActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaClass jcContext = new AndroidJavaClass("android.content.Context");
		string sTelPhone = jcContext.GetStatic<string>("TELEPHONY_SERVICE");
		try
		{
			// A failure here is ignored, so Init still finishes with the activity set; only the
			// IMEI lookup needs this object.
			m_TelManager = m_JavaActivity.Call<AndroidJavaObject>("getSystemService", sTelPhone);
		}
		catch (System.Exception)
		{
		}
	}

	//获取手机唯一号码
	public static string GetDeviceIEMI()
	{
		// The result stays empty when the manager is missing, the Java call throws, or Java
		// returns null.
		string strIMEI = string.Empty;
		try
		{
			string tms = m_TelManager.Call<string>("getDeviceId");
			if (tms != null)
			{
				strIMEI = tms;
			}
		}
		catch (System.Exception)
		{

		}
		return strIMEI;
	}

	/// <summary>
	/// 获取设备信息
	/// </summary>
	public static string GetDeviceInfo()
	{
		return m_JavaActivity.Call<string>("GetDeviceInfo");
	}

	/// <summary>
	/// 获取手机MAC地址
	/// </summary>
	/// <returns></returns>
	public static string GetMACAddress()
	{
		return m_JavaActivity.Call<string>("GetMACAddress");
	}

	/// <summary>
	/// 应用是否已经安装
	/// </summary>
	public static int CheckHasInstallAPK(string strPackageName)
	{
		return m_JavaActivity.Call<int>("CheckHasInstallAPK", strPackageName);
	}

	/// <summary>
	/// 启动应用
	/// </summary>
	public static void LauchApp(string packageName, string className)
	{
		m_JavaActivity.Call("LauchApp", packageName, className);
	}

	/// <summary>
	/// 安装指定安装包
	/// </summary>
	public static void InstallAPK(string filename)
	{
		m_JavaActivity.Call("InstallAPK", filename);
	}

	/// <summary>
	/// 拨打电话
	/// </summary>
	public static void PhoneCall(string phoneNumber)
	{
		m_JavaActivity.Call("PhoneCall", phoneNumber);
	}

	/// <summary>
	/// 发送短信息
	/// </summary>
	public static void SendSMS(string phoneNumber, string message)
	{
		m_JavaActivity.Call("SendSMS", phoneNumber, message);
	}

	/// <summary>
	/// 设置支付宝支付信息
	/// </summary>
	public static void SetAliPayInfo(string sPartner, string sSeller, string sPrivate)
	{
		m_JavaActivity.Call("SetAliPayInfo", sPartner, sSeller, sPrivate);
	}

	/// <summary>
	/// 请求支付宝支付功能
	/// </summary>
	public static void RequestAlixPay(string id, string subject, string body, float price, string notify_url)
	{
		LuaFramework.Util.Log("RequestAlixPay~!!!!!");
		m_JavaActivity.Call("RequestAlixPay", id, subject, body, price, notify_url);
	}

	/// <summary>
	/// 请求银联支付
	/// </summary>
	public static void RequestUnionPay(string orderid, string TN, string ItemName, float price)
	{
		LuaFramework.Util.Log("RequestUnionPay~!!!!!");
		m_JavaActivity.Call("RequestUnionPay", new object[] { orderid, TN, ItemName, price });
	}

	/// <summary>
	/// 请求微信支付
	/// </summary>
	public static void RequestWeixinPay(string orderid, string name,float cost,string orderAmount, string mark, string notify_url, string sBusinessID, string sBusinessKey)
	{
		LuaFramework.Util.Log("RequestWeixinPay~!!!!!");
		m_JavaActivity.Call("RequestWeixinPay", orderid, name,cost,orderAmount, mark, notify_url, sBusinessID, sBusinessKey);
	}

	/// <summary>
	/// 微信邀请好友内容
	/// </summary>
	/// <returns></returns>
	public static string GetWeixinInvitedContent()
	{
        LuaFramework.Util.Log("---------c#----GetWeixinInvitedContent-----"); 
		 return m_JavaActivity.Call<string>("GetWeixinInvitedContent");
	}

    public static string getGlobalConfig()
    {
        try
        {
            // Expects newline-separated key=value lines; if Java returns null, Split throws and
            // the catch below returns an empty string.
            string jsonstr = m_JavaActivity.Call<string>("getGlobalConfig"); ;

            LuaFramework.Util.Log("---------c#----getGlobalConfig   -----" + jsonstr);

            string[] lines = jsonstr.Split(new string[]{"\n"},System.StringSplitOptions.None);
            foreach (string line in lines)
            {
                string[] strSplit = line.Split('=');
                // Takes the first line whose key contains U8_APPKEY anywhere, so X_U8_APPKEY also
                // matches; for "A=1\nU8_APPKEY=abc" the loop skips A and returns abc.
                if (strSplit[0] == "U8_APPKEY" || strSplit[0].IndexOf("U8_APPKEY") != -1)
                {
                    // Returns only the text between the first and second '=', so "U8_APPKEY=a=b"
                    // gives "a". Lines ending in "\r\n" keep the '\r' in the value. A matching
                    // line with no '=' throws IndexOutOfRangeException, which is caught below.
                    return strSplit[1];
                }
            }
            return string.Empty;
        }catch(System.Exception)
        {
            Debug.Log("解析异常  U8Appkey!!!!!!!!!!!!!!!!!!!!!!!!!!");
            return string.Empty;
        }
    }
}
