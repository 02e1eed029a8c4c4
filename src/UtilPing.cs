/*
 * Measures round-trip time with Unity's Ping. GetPing returns the last finished result and starts
 * a new ping, and Update stores the time and disposes the ping once it is done, so results are
 * collected only while a UtilPing component updates. GetNetworkType returns 0 for local network, 1
 * for carrier data and -1 otherwise.
 */
using System.Net;
using System.Net.Sockets;
using UnityEngine;

/// <summary>
/// 网络监听功能类
/// </summary>
public class UtilPing : MonoBehaviour
{
    static Ping myPing;
    static int pingValue;

    void Start()
    {

    }

    void Update()
    {
        // 如果Ping对象不为空且Ping操作已经完成则获取结果并销毁Ping对象
        if (myPing != null && myPing.isDone)
        {
            // 获取Ping结果
            pingValue = myPing.time;
            // 销毁Ping对象
            myPing.DestroyPing();
            myPing = null;
        }
    }

    static public int GetPing(string ipaddress)
    {
        int ret = pingValue;
        // Each result is returned once. Example: after a ping finishes with 42, one call returns
        // 42 and a call right after returns -1.
        pingValue = -1;

        IPAddress ip;
        // 如果IP地址不正确
        if (!IPAddress.TryParse(ipaddress, out ip))
        {
            // 利用网址取IP
            IPHostEntry host;
            try
            {
                host = Dns.GetHostEntry(ipaddress);
            }
            catch (SocketException)
            {
                // When name lookup fails, no new ping starts, but the previous result is still
                // returned.
                return ret;
            }
            ip = host.AddressList[0];
        }

        // 发起操作
        myPing = new Ping(ip.ToString());
        return ret;
    }

    /// <summary>
    /// 获取网络类型
    /// </summary>
    /// <returns>网络类型</returns>
    static public int GetNetworkType()
    {
        NetworkReachability type = Application.internetReachability;
        if (type == NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            return 0;
        }
        else if (type == NetworkReachability.ReachableViaCarrierDataNetwork)
        {
            return 1;
        }
        else
        {
            return -1;
        }
    }
}
