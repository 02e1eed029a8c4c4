/*
 * Gets the device position from Unity's location service, queries Baidu map web APIs for reverse
 * geocoding, coordinate conversion and walking distance, and computes great-circle distance
 * locally. Each result goes to Lua through a NotificationToLua delegate, skipped when unset, with
 * an ErrorType name as status and empty strings on failure. The GPS lookup is a coroutine on this
 * component, while the three HTTP methods block the caller until the response arrives.
 */
using System;
using System.Net;
using System.Text;
using LuaFramework;
using UnityEngine;
using System.Collections;
using GALDELIX;

/// <summary>
/// BaiduUnit百度定位组件
/// </summary>
public class BaiduUtil : MonoBehaviour
{
    /// <summary>
    /// It is static so that the instance field initializers can prefix it. The URL templates are
    /// built when the component is created, so later changes to baiduHost do not reach them.
    /// </summary>
    public static string baiduHost = "http://api.map.baidu.com";

    /// <summary>
    /// //百度开发者 AK
    /// </summary>
    private string baiduAK = "YOUR_BAIDU_AK";

   /// <summary>
    /// 百度定位URL地址
   /// </summary>
    private string baiduLoationURL = baiduHost + "/geocoder/v2/?&location={0},{1}&output=json&pois=1&ak={2}";

    /// <summary>
    /// 百度坐标转换URL地址
    /// </summary>
    private string cdTransformURL = baiduHost + "/geoconv/v1/?coords={0},{1}&from=1&to=5&ak={2}";

    /// <summary>
    /// 百度距离计算URL地址
    /// </summary>
    private string distanceURL = baiduHost + "/routematrix/v2/walking?output=json&origins={0}&destinations={1}&ak={2}";

    /// <summary>
    /// 地球半径
    /// </summary>
    private double EARTH_RADIUS = 6378137;

    /// <summary>
    /// Lua receives member names through ToString, so Success arrives as "Success". Renaming a
    /// member changes what Lua sees.
    /// </summary>
    private enum ErrorType
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success,
        /// <summary>
        /// 位置服务不可用
        /// </summary>
        LocationServiceDisable,
        /// <summary>
        /// 安卓手机GPS未打开或者位置服务超时
        /// </summary>
        LocationServiceTimeOut,
        /// <summary>
        /// 无法确定设备位置
        /// </summary>
        NotGetLocation,
        /// <summary>
        /// 百度获取信息失败
        /// </summary>
        BaiduLocationError,
        /// <summary>
        /// 百度CDTransform失败
        /// </summary>
        BaiduCDTransformError,
        /// <summary>
        /// 百度距离失败
        /// </summary>
        BaidDistanceError,
    }

    public string ipadress= string.Empty;

    /// <summary>
    /// 获取IP地址
    /// </summary>
    /// <returns></returns>
    public string IpStr()
    {
        // Caches the address in ipadress, which stays empty until this runs.
        ipadress = Network.player.ipAddress;
        return ipadress;
    }

    /// <summary>
    /// Converts degrees to radians, so 180 gives π and 90 gives π/2.
    /// </summary>
    private double rad(double d)
    {
        return d * Math.PI / 180.0;
    }

    /// <summary>
    /// Affects only later requests, because each request formats baiduAK into its URL when it runs.
    /// </summary>
    public void SetBaiduAK(string AK_Baidu)
    {
        baiduAK = AK_Baidu;
    }
    /// <summary>
    /// 获取GPS返回经纬度信息
    /// </summary>
    public void GetGPS()
    {
        // The coroutine stops without any callback if this GameObject is deactivated or the
        // component destroyed.
        StartCoroutine(StartGPS());
    }
    /// <summary>
    /// 获取经纬度信息
    /// </summary>
    /// <returns></returns>
    private IEnumerator StartGPS()
    {
        string result = "开始获取GPS信息";
        //第一，检查用户位置服务是否可用
        if (!Input.location.isEnabledByUser)
        {
            result = "位置服务不可用";
            Util.Log(result);
            // Each failure path reports once with empty latitude and longitude and then ends the
            // coroutine.
            if (NotificationToLua.OnPhoneLocationResponseResult != null)
            {
                NotificationToLua.OnPhoneLocationResponseResult(string.Empty, string.Empty, ErrorType.LocationServiceDisable.ToString());
            }
            yield break;
        }

        //第二，输出调试信息
        result = "启动位置服务";
        Input.location.Start();

        //第三，等待服务初始化
        int maxWait = 20;

        // Polls once per second, for at most 20 seconds, while the service is still initializing.
        while (Input.location.status == LocationServiceStatus.Initializing && maxWait > 0)
        {
            result = Input.location.status.ToString() + ">>>" + maxWait.ToString();
            Util.Log(result);
            yield return new WaitForSeconds(1);
            maxWait--;
        }

        // service didn't initialize in 20 seconds 
        if (maxWait < 1)
        {
            // Reached when the loop used all 20 waits and left the counter at 0.
            result = "服务初始化超时";
            Util.Log(result);
            if (NotificationToLua.OnPhoneLocationResponseResult != null)
            {
                NotificationToLua.OnPhoneLocationResponseResult(string.Empty, string.Empty, ErrorType.LocationServiceTimeOut.ToString());
            }
            yield break;
        }
        //  连接失败 
        if (Input.location.status == LocationServiceStatus.Failed)
        {
            result = "无法确定设备位置";
            Util.Log(result);
            if (NotificationToLua.OnPhoneLocationResponseResult != null)
            {
                NotificationToLua.OnPhoneLocationResponseResult(string.Empty, string.Empty, ErrorType.NotGetLocation.ToString());
            }
            yield break;
        }
        result = "unity定位成功";
        Util.Log(result);

        // 第四，访问设备的经纬度
        result = "Location: " + "\r\n" +
        "纬度：" + Input.location.lastData.latitude.ToString() + "\r\n" +
        "经度：" + Input.location.lastData.longitude.ToString() + "\r\n" +
        "海拔：" + Input.location.lastData.altitude.ToString() + "\r\n" +
        "水平精度：" + Input.location.lastData.horizontalAccuracy.ToString() + "\r\n" +
        "垂直精度：" + Input.location.lastData.verticalAccuracy.ToString() + "\r\n" +
        "时间戳：" + Input.location.lastData.timestamp.ToString();

        Util.Log(result);
        // Latitude and longitude reach Lua as decimal-degree strings formatted by ToString with
        // the current culture.
        string lat = Input.location.lastData.latitude.ToString();
        string lng = Input.location.lastData.longitude.ToString();
        if (NotificationToLua.OnPhoneLocationResponseResult != null)
        {
            NotificationToLua.OnPhoneLocationResponseResult(lat, lng, ErrorType.Success.ToString());
        }
        //第五，停止服务
        Input.location.Stop();
    }

    /// <summary>
    /// Latitude, longitude and baiduAK fill the three slots of baiduLoationURL, and the raw
    /// response text goes to Lua unparsed.
    /// </summary>
    public void HttpRuquestBaiduWeb(string latitude, string longitude)
    {
        try
        {
            string result = string.Empty;
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            string url = string.Format(baiduLoationURL, latitude, longitude, baiduAK);
            // Any exception from building the client, the request or the callback falls to the
            // catch below and is reported as BaiduLocationError with an empty result.
            result = wc.DownloadString(url);
            Util.Log("百度定位成功");
            Util.Log("BaiduWeb BaiduWebInfoCallBack");
            if (NotificationToLua.OnBaiduLocationResponseResult != null)
            {
                NotificationToLua.OnBaiduLocationResponseResult(result, ErrorType.Success.ToString());
            }
        }
        catch (Exception)
        {
            Util.Log("百度位置定位请求异常！");
            if (NotificationToLua.OnBaiduLocationResponseResult != null)
            {
                NotificationToLua.OnBaiduLocationResponseResult(string.Empty, ErrorType.BaiduLocationError.ToString());
            }
        }
    }

    public void HttpRuquestBaiduWebCDTranform(string latitude, string longitude)
    {
        try
        {
            string result = string.Empty;
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            // Longitude fills the first coords slot and latitude the second, the reverse of the
            // reverse-geocoding request.
            string url = string.Format(cdTransformURL, longitude, latitude, baiduAK);
            result = wc.DownloadString(url);
            Util.Log("百度坐标转换成功");
            Util.Log("BaiduWeb BaiduWebInfoCallBack");
            if (NotificationToLua.OnBaiduCDTansformResponseResult != null)
            {
                NotificationToLua.OnBaiduCDTansformResponseResult(result, ErrorType.Success.ToString());
            }
        }
        catch (Exception)
        {
            Util.Log("百度坐标转换请求异常！");
            if (NotificationToLua.OnBaiduCDTansformResponseResult != null)
            {
                NotificationToLua.OnBaiduCDTansformResponseResult(string.Empty, ErrorType.BaiduCDTransformError.ToString());
            }
        }
    }

    /// <summary>
    /// Both strings are inserted as given, so callers must already format them the way the
    /// walking-route API expects.
    /// </summary>
    public void HttpRuquestBaiduWebDistance(string originsLatAndLng, string destinationsLatAndLng)
    {
        try
        {
            string result = string.Empty;
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            string url = string.Format(distanceURL, originsLatAndLng, destinationsLatAndLng, baiduAK);
            result = wc.DownloadString(url);
            Util.Log("百度距离计算成功");
            Util.Log("BaiduWeb BaiduWebInfoCallBack");
            if (NotificationToLua.OnBaiduDistanceResponseResult != null)
            {
                NotificationToLua.OnBaiduDistanceResponseResult(result, ErrorType.Success.ToString());
            }
        }
        catch (Exception)
        {
            Util.Log("百度距离计算请求异常！");
            if (NotificationToLua.OnBaiduDistanceResponseResult != null)
            {
                NotificationToLua.OnBaiduDistanceResponseResult(string.Empty, ErrorType.BaidDistanceError.ToString());
            }
        }
    }

    /// <summary>
    /// 经纬度转化成距离   球面余弦定理
    /// lon1,lat1   第一个点的经纬度
    /// lon2,lat2   第二个点的经纬度
    /// </summary>
    /// <returns></returns>
    public double LantitudeLongitudeDist(double lon1, double lat1, double lon2, double lat2)
    {
        // The parameter order is longitude before latitude for each point.
        double radLat1 = rad(lat1);
        double radLat2 = rad(lat2);
        double radLon1 = rad(lon1);
        double radLon2 = rad(lon2);
        // Both branches give π/2 − latitude, the angle from the north pole: 30° north gives 60°
        // and 30° south gives 120°.
        if (radLat1 < 0)
            radLat1 = Math.PI / 2 + Math.Abs(radLat1);// south
        else
            radLat1 = Math.PI / 2 - Math.Abs(radLat1);// north
        // Moves negative longitudes into 0..2π, so −90° becomes 270°, which has the same sine and
        // cosine and does not move the point.
        if (radLon1 < 0)
            radLon1 = Math.PI * 2 - Math.Abs(radLon1);// west
        if (radLat2 < 0)
            radLat2 = Math.PI / 2 + Math.Abs(radLat2);// south
        else
            radLat2 = Math.PI / 2 - Math.Abs(radLat2);// north
        if (radLon2 < 0)
            radLon2 = Math.PI * 2 - Math.Abs(radLon2);// west
        double x1 = EARTH_RADIUS * Math.Cos(radLon1) * Math.Sin(radLat1);
        double y1 = EARTH_RADIUS * Math.Sin(radLon1) * Math.Sin(radLat1);
        double z1 = EARTH_RADIUS * Math.Cos(radLat1);

        double x2 = EARTH_RADIUS * Math.Cos(radLon2) * Math.Sin(radLat2);
        double y2 = EARTH_RADIUS * Math.Sin(radLon2) * Math.Sin(radLat2);
        double z2 = EARTH_RADIUS * Math.Cos(radLat2);

        // d is the straight chord between the points, and the law of cosines turns it into the
        // central angle θ. For two equator points at 0° and 90°, d = R√2, cos θ = 0, θ = π/2, and
        // the result is about 10,018,754 m.
        double d = Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2) + (z1 - z2) * (z1 - z2));
        //余弦定理求夹角
        double theta = Math.Acos((EARTH_RADIUS * EARTH_RADIUS + EARTH_RADIUS * EARTH_RADIUS - d * d) / (2 * EARTH_RADIUS * EARTH_RADIUS));
        double dist = theta * EARTH_RADIUS;
        return dist;
    }
}
