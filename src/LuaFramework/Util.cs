/*
 * Static helpers for a Unity game that runs Lua scripts. They resolve per-platform storage paths
 * and wrap file, hashing, text encoding, RSA, logging, networking and native SDK calls, including
 * helpers that take Lua functions and Lua byte buffers. A private instance is created during
 * static initialization, and its constructor fills the shared path fields and, on Android, caches
 * the Java activity used by the clipboard and web-view calls. The file helpers build on one
 * another: writers and ClearDirectory create folders through CreateDirectory, and RenameFile and
 * RemoveFile rely on HasFile and the string from GetPlatform. The logging helpers all check
 * hasLog.
 */
using LuaFramework;
using LuaInterface;
using System;
using System.Globalization;
using System.Text;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using UnityEngine;

namespace LuaFramework {
    /// <summary>
    /// Only static members are used; the private constructor runs once, through the _inst field
    /// initializer, to set the shared paths before any static field is first read.
    /// </summary>
    public class Util {
        /// <summary>
        /// Set by the constructor to the writable root plus "Data/": the persistent data path, or a
        /// folder under c:/ in the Windows editor.
        /// </summary>
        public static string dataPath;
        //热更文件夹
        //资源文件夹
        public static string wwwPath;
        //用户文件夹
        public static string userPath;
        //运行时Log路径
        public static string logPath;

        /// <summary>
        /// Static initializers run in textual order, so this constructor runs before hasLog is
        /// assigned. A field declared later with its own initializer, such as m_JavaActivity if one
        /// were added, would overwrite what the constructor set.
        /// </summary>
        private static Util _inst = new Util();
        public static bool hasLog = true;

        /// <summary>
        /// All paths end in "/" or a file name, so callers can append relative paths directly.
        /// </summary>
        private Util() {
            // 初始化资源目录
            string resPath = Application.persistentDataPath + "/";
            string wwwRes = Application.streamingAssetsPath + "/";
            if (Application.platform == RuntimePlatform.WindowsEditor) {
                // 初始化配置仓库目录
                resPath = ("c:/" + AppInfo.centerName + "/");
                // The trailing "/" makes CreateDirectory create this folder itself, because
                // Path.GetDirectoryName of "c:/X/" is the folder X rather than its parent.
                CreateDirectory(resPath);
            }
            wwwPath = wwwRes;
            dataPath = resPath + "Data/";
            userPath = resPath + "UserData/";
            logPath = resPath + "outLog.txt";

            if (Application.platform != RuntimePlatform.Android) {
                wwwPath = "file:///" + wwwRes;
            }

            // The cached activity is the only Android handle here; CloseUrlForWebView and
            // CopyToClipboard depend on it being set at this point.
            if (Application.platform == RuntimePlatform.Android){
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                m_JavaActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
            }
        }
        /// <summary>
        /// Reads one INI-style section from text whose lines are separated by '\r'. For
        /// "[a]\r\nx=1\r\n[b]\r\ny=2" and section "a", the pieces trim to "[a]", "x=1", "[b]" and
        /// "y=2", so the result is "x=1\n". A missing section gives an empty string.
        /// </summary>
        public static string GetAllSectionsItems(string fileStrs,string sections){
            string itemsStr = string.Empty;
            string[] lines = fileStrs.Split('\r');
			bool isItemsLine = false;
			for (var i = 0; i < lines.Length; i++) {
                if(isItemsLine){
					// Any line containing both '[' and ']' ends the current section, even if it is
					// not a header.
					if (lines [i].Contains ("[") && lines [i].Contains ("]")) {
						isItemsLine = false;
					} else{
                        if(lines[i].Trim().Length > 0){
                            itemsStr += lines[i].Trim()+ "\n";
                        }
                    }
				}

				// The header check runs after the collection step, so the header line itself is
				// never added to the result.
				if (lines[i].Trim().Equals("["+sections+"]")) {
					isItemsLine = true;
				}
			}
            return itemsStr;
        }

        /// <summary>
        /// Failures are only logged, so callers never see an exception from vibration.
        /// </summary>
        public static void Vibrate(){
            try
            {
                Handheld.Vibrate();
            }
            catch (System.Exception e)
            {
                Debug.Log("震动出错......................");
            }
        }

        public static bool IsNullOrEmpty(string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static void WriteAllLines(string path, string[] lines)
        {
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// int转换
        /// </summary>
        public static int Int(object o) {
            // Convert rounds fractional values to even, so 2.5 gives 2, and strings are parsed.
            return Convert.ToInt32(o);
        }

        /// <summary>
        /// float转换
        /// </summary>
        public static float Float(object o) {
            // Rounds to two decimals, so 3.14159 becomes 3.14. The value is promoted to double
            // before rounding and then narrowed back.
            return (float)Math.Round(Convert.ToSingle(o), 2);
        }


        /// <summary>
        /// long转换
        /// </summary>
        public static long Long(object o) {
            return Convert.ToInt64(o);
        }

        /// <summary>
        /// 随机数
        /// </summary>
        public static int Random(int min, int max) {
            // Unity's integer Range excludes max, so Random(0, 3) returns 0, 1 or 2; the float
            // overload below includes max.
            return UnityEngine.Random.Range(min, max);
        }

        /// <summary>
        /// 随机数
        /// </summary>
        public static float RandomF(float min, float max) {
            return UnityEngine.Random.Range(min, max);
        }


        /// <summary>
        /// 返回时间戳
        /// </summary>
        public static long GetTime() {
            // Only the ticks of the 1970 date are used, so its unspecified Kind does not matter.
            // The result is whole milliseconds since the Unix epoch in UTC, truncated by the cast.
            TimeSpan ts = new TimeSpan(DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1, 0, 0, 0).Ticks);
            return (long)ts.TotalMilliseconds;
        }

        /// <summary>
        /// 计算字符串的MD5值
        /// </summary>
        public static string Md5(string input) {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = System.Text.UTF8Encoding.UTF8.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++) {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 计算字符串的MD5值 GB2312
        /// </summary>
        public static string Md5_GB(string input) {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = System.Text.Encoding.GetEncoding("gb2312").GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++) {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 计算字符串的Base64值
        /// </summary>
        public static string Base64(string input) {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(input));
        }

        /// <summary>
        /// 计算文件的MD5值
        /// </summary>
        public static string md5file(string file) {
            try {
                FileStream fs = new FileStream(file, FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(fs);
                fs.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++) {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            } catch (Exception ex) {
                throw new Exception("md5file() fail, error:" + ex.Message);
            }
        }

        public static void SaveToPlayerPrefs(string key,string data)
        {
            PlayerPrefs.SetString(key, data);
        }

        public static string GetFromPlayerPrefs(string key)
        {
            return PlayerPrefs.GetString(key, string.Empty);
        }

        /// <summary>
        /// 清除所有子节点
        /// </summary>
        public static void ClearChild(Transform go,bool flag = false) {
			if (go == null) {
				return;
			}
			for (int i = go.childCount - 1; i >= 0; i--) {
                if (flag)
                {
                    GameObject.DestroyImmediate(go.GetChild(i).gameObject);
                }else{
                    GameObject.Destroy(go.GetChild(i).gameObject);
                }
			}
		}

        /// <summary>
        /// 清理内存
        /// </summary>
        public static void ClearMemory() {
            // The C# and Lua collections run first so that assets referenced only by freed objects
            // can be released by the unload that follows.
            GC.Collect(); 
            LuaManager.inst.LuaGC();
            UnloadUnusedAssets();
        }

        public static void UnloadUnusedAssets()
        {
            Resources.UnloadUnusedAssets();
        }

        #region UObject扩展方法
        /// <summary>
        /// 检测UObject是否已经被销毁
        /// </summary>
        public static bool UObjectDestroyed(UnityEngine.Object obj)
        {
            // Unity overrides == for its objects, so a destroyed object that is still referenced
            // compares equal to null here.
            return obj == null;
        }
        #endregion

        /// <summary>
        /// 取得平台
        /// </summary>
        public static string GetPlatform()
        {
            // RemoveFile compares the result against "WIN32", so changing these strings changes
            // its behaviour.
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    return "ANDROID";
                case RuntimePlatform.IPhonePlayer:
                    return "IOS";
                case RuntimePlatform.WindowsWebPlayer:
                case RuntimePlatform.WindowsEditor:                
                case RuntimePlatform.WindowsPlayer:
                    return "WIN32";
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.OSXPlayer:
                    return "OSX";
                default:
                    return "UNKNOWN";
            }            
        }

        /// <summary>
        /// 是否有文件
        /// </summary>
        public static bool HasFile(string path)
        {
            return File.Exists(path);
        }
        
        /// <summary>
        /// 移除文件
        /// </summary>
        public static void RemoveFile(string path)
        {
            // After the rename and delete the original path no longer exists, so the generic
            // delete below is skipped on Windows.
            if (GetPlatform() == "WIN32" && HasFile(path)) {
                File.Move(path, path + ".del");    // windows下直接删除会导致文件系统异步删除（缓一缓），下面的删除会删除失败
                File.Delete(path + ".del");
            }

            if (HasFile(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 重命名文件
        /// </summary>
        public static bool RenameFile(string path,string newpath) {
            // Returns true even when the source is missing and nothing moves. The destination is
            // removed first because File.Move throws if the target exists.
            try {
                if(HasFile(path)) {
                    RemoveFile(newpath);
                    File.Move(path,newpath);
                }
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// 字符串转换成UTF8编码格式的二进制流
        /// </summary>
        public static byte[] ToUTF8Bytes(string input)
        {
            return System.Text.Encoding.UTF8.GetBytes(input);
        }

        /// <summary>
        /// UTF8编码格式的二进制流转换成字符串
        /// </summary>
        public static string FromUTF8Bytes(byte[] input)
        {
            return System.Text.Encoding.UTF8.GetString(input);
        }

        /// <summary>
        /// 动态加密账号密码存储文件
        /// </summary>
        public static string LoadAccount(string path)
        {
            // On iOS the path is ignored and the data comes from the native store; on all other
            // platforms it is read from the file.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return XcodeSDKManager.Instance.GetData();
            }
            return LoadFileByXXTea(path);
        }

        /// <summary>
        /// 动态加密账号密码存储文件
        /// </summary>
        public static void SaveAccount(string path, string content)
        {
            if(Application.platform == RuntimePlatform.IPhonePlayer)
            {
                XcodeSDKManager.Instance.SaveData(content);
            }
            else
            {
                SaveFileByXXTea(path, content);
            }
            
        }

        /// <summary>
        /// 对中文进行编码
        /// </summary>
        public static string EncodeNonAsciiCharacters(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c > 127)
                {
                    // This character is too big for ASCII
                    string encodedValue = "\\u" + ((int)c).ToString("x4");
                    sb.Append(encodedValue);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// 对中文进行解码
        /// </summary>
        public static string DecodeEncodedNonAsciiCharacters(string value)
        {
            return Regex.Replace(
                value,
                @"\\u(?<Value>[a-zA-Z0-9]{4})",
                m =>  ((char)int.Parse(m.Groups["Value"].Value,NumberStyles.HexNumber)).ToString());
        }

        /// <summary>
        /// 动态加密被改过的Lua文件
        /// </summary>
        public static string LoadFileByXXTea(string path)
        {
            return XXTeaFile.LoadFileByXXTea(path);
        }

        /// <summary>
        /// 动态加密被改过的Lua文件
        /// </summary>
        public static void SaveFileByXXTea(string path, string content)
        {
            XXTeaFile.SaveFileByXXTea(path, content);
        }

        /// <summary>
        /// 取得文本文件
        /// </summary>
        public static string ReadFile(string path)
        {
            // Returns an empty string, not null, for a missing file; ReadBytes returns null
            // instead.
            if (HasFile(path))
            {
                return File.ReadAllText(path);
            }
            return string.Empty;
        }

        /// <summary>
        /// 写入文本文件
        /// </summary>
        public static void WriteFile(string path, string content)
        {
            // The path is a file path here, so CreateDirectory creates its parent folder.
            CreateDirectory(path);
            File.WriteAllText(path, content);
        }

        /// <summary>
        /// 写入二进制文件
        /// </summary>
        public static void WriteBytes(string path, byte[] content)
        {
            CreateDirectory(path);
            File.WriteAllBytes(path, content);
        }


        /// <summary>
        /// 取得二进制文件
        /// </summary>
        public static byte[] ReadBytes(string path)
        {
            if (HasFile(path))
            {
                return File.ReadAllBytes(path);
            }
            return null;
        }
        /// <summary>
        /// 创建文件夹
        /// </summary>
        public static void CreateDirectory(string path)
        {
            // Only the directory part of the path is created, so a folder path must end in "/" or
            // its last segment is treated as a file name.
            path = Path.GetDirectoryName(path);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }

        /// <summary>
        /// 删除文件夹及其下面的所有内容
        /// </summary>
        public static void DeleteDirectory(string path)
        {
            if(Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        /// <summary>
        /// The pattern matches only files directly in each folder; recursion walks subfolders one
        /// level at a time. A missing folder is created empty through ClearDirectory.
        /// </summary>
        public static void DeleteSomeKindFiles(string dirPath, string pattern, bool recursion = false)
        {
            if (Directory.Exists(dirPath))
            {
                string[] files = Directory.GetFiles(dirPath, pattern);

                foreach(string file in files)
                {
                    File.Delete(file);
                }

                if (recursion)
                {
                    string[] dirs = Directory.GetDirectories(dirPath);

                    foreach(string dir in dirs)
                    {
                        DeleteSomeKindFiles(dir, pattern, true);
                    }
                }
            } else
            {
                ClearDirectory(dirPath);
            }
        }

        public static void PlayerRequestOrderid(string id)
        {
            // This is logged as an error so that it also appears in the editor console; the call
            // itself is forwarded to the iOS SDK manager.
            Debug.LogError("util-iap orderid");
            XcodeSDKManager.Instance.PlayerRequestOrderid(id);
        }

        public static void PlayerBuyProduct(string id)
        {
            Debug.LogError("util-iap pay");
            XcodeSDKManager.Instance.PlayerBuyProduct(id);
        }

        /// <summary>
        /// 清空文件夹
        /// </summary>
        public static void ClearDirectory(string path)
        {
            // Adds the trailing "/" so CreateDirectory recreates this folder rather than only its
            // parent. For "a/b", the directory part of "a/b/" is "a/b".
            if (!path.EndsWith("/"))
            {
                path = path + "/";
            }
            DeleteDirectory(path);
            CreateDirectory(path);
        }
        
        /// <summary>
        /// 系统是否有可用网络
        /// </summary>
        public static bool NetAvailable
        {
            get
            {
                // Only reports whether the device has a route; it does not check that a server can
                // be reached.
                return Application.internetReachability != NetworkReachability.NotReachable;
            }
        }

        /// <summary>
        /// 是否是无线
        /// </summary>
        public static bool IsWifi
        {
            get
            {
                // Carrier data counts as not Wi-Fi; only the local-area state returns true.
                return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
            }
        }

        public static void Log(string str)
        {
            if (hasLog)
            {
                // The prefix is centiseconds modulo 10000, so it wraps every 100 seconds. A
                // TickCount of 1234567 gives 3456.
                Debug.Log(Environment.TickCount / 10 % 10000 + "\t" + "[Log]" + str);
            }
        }

        public static void LogWarning(string str)
        {
            if (hasLog)
            {
                Debug.LogWarning(Environment.TickCount / 10 % 10000 + "\t" + "[Warn]" + str);
            }
        }
        
        public static void LogError(string str)
        {
            if (hasLog)
            {

                // Outside the editor, errors are written with Debug.Log and only the "[Error]" tag
                // marks them.
                if(Application.isEditor)
                {
                    Debug.LogError(Environment.TickCount / 10 % 10000 + "\t" + "[Error]" + str);
                }else
                {
                    Debug.Log(Environment.TickCount / 10 % 10000 + "\t" + "[Error]" + str);
                }
                
            }
        }

        public static void LogException(Exception e)
        {
            // Only the innermost message is logged, one level deep, and the stack trace is not
            // included.
            LogError(e.InnerException == null ? e.Message : e.InnerException.Message);
        }

        /// <summary>
        /// 调用LUA函数
        /// </summary>
        public static object[] CallMethod(string module, string func, params object[] args)
        {
            // Returns null before the Lua manager exists, so callers must handle a null result as
            // well as Lua's return values.
            if (LuaManager.inst == null)
            {
                return null;
            }
            return LuaManager.inst.CallFunction(module + "." + func,args);
        }

        /// <summary>
        /// 解析出DNS解析转换出ip
        /// </summary>
        public static bool ParseIpFromHost(string host, out IPAddress address)
        {
            address = null;
            try
            {
                // A literal IP skips DNS. For a host name, an IPv6 address is preferred and the
                // first address is the fallback.
                if (!IPAddress.TryParse(host, out address))
                {
                    IPHostEntry hostInfo = Dns.GetHostEntry(host);
                    var ips = hostInfo.AddressList.ToList();
                    // First() throws on an empty address list; the catch below turns that into a
                    // false return.
                    address = ips.FirstOrDefault(x => x.AddressFamily == AddressFamily.InterNetworkV6) ?? ips.First();
                    Util.LogError("serali addressipv6="+address.AddressFamily);
                }
                return true;
            }
            catch (Exception e)
            {
                Util.LogException(e);
                return false;
            }
        }

        public static int CheckRuntimeFile() {
            return 0;
        }

        public static string GetUUID()
        {
            Debug.Log("----Util.GetUUID");
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return XcodeSDKManager.Instance.GetIPhoneUUID();
            }
            return string.Empty;
        }

        public static string GetIDFA()
        {
            Debug.Log("----Util.GetIDFA");
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return XcodeSDKManager.Instance.GetIPhoneIDFA();
            }
            return string.Empty;
        }


        public static bool CheckEnvironment()
        {

            if (AppConst.UseResourcesLoad)
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// 当前设备的IP
        /// </summary>
        public static string GetIPAddress()
        {
            // Falls back to the first non-empty address that DNS resolves for the local host name,
            // which may be IPv6 or loopback.
            string HostIP = Network.player.ipAddress;

            if (string.IsNullOrEmpty(HostIP))
            {
                string HostName = Dns.GetHostName();
                IPAddress[] IpEntry = Dns.GetHostAddresses(HostName);
                foreach (IPAddress Item in IpEntry)
                {
                    string EntryIP = Item.ToString();
                    if (!string.IsNullOrEmpty(EntryIP))
                    {
                        HostIP = EntryIP;
                        break;
                    }
                }
            }
            return HostIP;
        }

        public static string GetTimeFormat(string time)
        {
            string result = string.Empty;

            long num;
            if (long.TryParse(time, out num))
            {
                // The input is seconds: days are floored and the remaining hours rounded up. 3601
                // gives "0天2小时", and 90000 gives "1天1小时". Non-numeric input returns an empty
                // string.
                int day = (int)(num / (long)(24 * 60 * 60));

                int hour = Mathf.CeilToInt((num % (24 * 60 * 60)) * 1f / (60 * 60));
                result = string.Format("{0}天{1}小时", day, hour);
            }

            return result;
        }

		public static void CloseUrlForWebView(){
			if(Application.platform == RuntimePlatform.Android){
                // Uses the activity cached by the constructor, so the Java side must define a
                // CloseUrlForWebView method.
                m_JavaActivity.Call("CloseUrlForWebView");
			}
		}


        /// <summary>
        /// url 转码
        /// </summary>
        public static string UrlEncode(string str,string mode)
        {
            // Every byte is escaped, including ASCII letters, with uppercase hex, so "A" in UTF-8
            // becomes "%41".
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(mode);
            byte[] urlByte = encoding.GetBytes(str);
            StringBuilder builder = new StringBuilder();

            foreach (var item in urlByte)
            {
                builder.Append("%");
                builder.Append(item.ToString("X2"));
            }
            return builder.ToString();
        }



        /// <summary>
        /// gb2312转换
        /// </summary>
        public static byte[] StrEncode(string str)
        {
            return Encoding.GetEncoding("GB2312").GetBytes(str);
        }


        /// <summary>
        /// HttpWebRequest
        /// </summary>
        public static void HttpWebRequest(string url, LuaFunction onResponse, LuaFunction onError)
        {
            // Runs synchronously and blocks the calling thread until the response is read. Each
            // call uses a new cookie container, so cookies do not carry over between requests.
            HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(url);
            httpReq.CookieContainer = new CookieContainer();

            //获取服务器返回的资源
            HttpWebResponse httpResp;
            bool bflag = false;
            try
            {
                httpResp = (HttpWebResponse)httpReq.GetResponse();
                bflag = true;
            }
            catch (WebException ex)
            {
                // An HTTP error status still carries a response body, which is read below and
                // passed to onError. A failure with no response leaves httpResp null.
                httpResp = (HttpWebResponse)ex.Response;
            }
            //定义一个Stream变量
            Stream stream = httpResp != null ? httpResp.GetResponseStream() : null;

            if (stream != null)
            {
                // The body is always decoded as UTF-8, whatever the response headers say.
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);

                //获取返回资源的内容放到strs变量中
                string strs;
                try
                {
                    strs = reader.ReadToEnd();
                }
                finally
                {
                    reader.Close();
                    httpResp.Close();
                }

                // bflag is true only when GetResponse did not throw, so an error page never
                // reaches onResponse.
                if (bflag)
                {
                    onResponse.Call(strs);
                }
                else
                {
                    onError.Call(strs);
                }
            }
            else
            {
                if (httpResp != null) httpResp.Close();
                // Reached when no response came back at all, so onError gets this fixed text
                // instead of a body.
                onError.Call("Response Stream is Null!!!");
            }
        }

        public static string RSAEncrypt(string publickey, string content)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();

            // Keys are RSA XML strings. Passing false selects PKCS#1 v1.5 padding, and RSADecrypt
            // must use the same padding.
            rsa.FromXmlString(publickey);

            // Text is encoded as UTF-16, two bytes per char. With a 1024-bit key and PKCS#1 v1.5
            // padding the limit is 117 bytes, so at most 58 characters fit.
            byte[] buf = rsa.Encrypt(new UnicodeEncoding().GetBytes(content), false);

            return Convert.ToBase64String(buf);
        }

        public static string RSADecrypt(string privatekey, string content)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();

            rsa.FromXmlString(privatekey);

            byte[] buf = rsa.Decrypt(Convert.FromBase64String(content), false);

            // Decodes as UTF-16 to match RSAEncrypt; text encrypted elsewhere in another encoding
            // would decode wrongly.
            return new UnicodeEncoding().GetString(buf);
        }

        public static long GetTimeStamp(bool bflag = true)
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            if (bflag)
            {
                // Convert.ToInt64 rounds rather than truncating, so 1.6 seconds becomes 2; GetTime
                // truncates instead.
                return Convert.ToInt64(ts.TotalSeconds);
            }
            return Convert.ToInt64(ts.TotalMilliseconds);
        }

        public static LuaByteBuffer ByteToLuaByteBuffer(byte[] buf) {
            LuaByteBuffer str = new LuaByteBuffer(buf);
            return str;
        }

        public static byte[] LuaByteBufferToByte(LuaByteBuffer data) {
            // Returns the buffer field itself rather than a copy made here.
            return data.buffer;
        }

        /// <summary>
        /// Set only by the constructor on Android; on other platforms it stays null, and
        /// CopyToClipboard then does nothing.
        /// </summary>
        private static AndroidJavaObject m_JavaActivity;
        public static void CopyToClipboard(string input){
            Debug.Log("Util.CopyToClipboard");
            if (m_JavaActivity != null) m_JavaActivity.Call("CopyTextToClipboard",input);
        }
    }
}
