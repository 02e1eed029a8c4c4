/*
 * Holds shared static callback slots, one per event, each typed by its own delegate. Code that
 * raises an event invokes the field, and handlers are installed by assigning or combining into it.
 * Every field starts null, so invoking one before a handler is set throws NullReferenceException
 * unless the caller checks first.
 */
using LuaInterface;

namespace GALDELIX
{
    public class NotificationToLua
    {
        public delegate void DelegateOnSupportScreenRotate(int rotateType);
        /// <summary>
        /// Assigning with = replaces any earlier handler, while += chains several that run in
        /// order.
        /// </summary>
        public static DelegateOnSupportScreenRotate OnSupportScreenRotate;

        public delegate void DelegateOnAdaptScreenListener(float scale);
        public static DelegateOnAdaptScreenListener OnAdaptScreenListener;

        public delegate void DelegateOnPhoneLocationResponseResult(string latitude, string longitude, string errorType);
        public static DelegateOnPhoneLocationResponseResult OnPhoneLocationResponseResult;

        public delegate void DelegateOnBaiduLocationResponseResult(string result, string errorType);
        public static DelegateOnBaiduLocationResponseResult OnBaiduLocationResponseResult;

        public delegate void DelegateOnBaiduCDTansformResponseResult(string result, string errorType);
        public static DelegateOnBaiduCDTansformResponseResult OnBaiduCDTansformResponseResult;

        public delegate void DelegateOnBaiduDistanceResponseResult(string result, string errorType);
        public static DelegateOnBaiduDistanceResponseResult OnBaiduDistanceResponseResult;

        public delegate void DelegateOnShareCallBack(string code, string result);
        public static DelegateOnShareCallBack OnShareCallBack;

        /// <summary>
        /// All seven values are strings passed by position, so a caller that swaps two of them
        /// still compiles.
        /// </summary>
        public delegate void DelegateOnWeiXinResponse(string token, string refreshToken, string openid, string unionid, string nickname, string headimgurl, string sex);
        public static DelegateOnWeiXinResponse OnWeiXinResponse;

        public delegate void DelegateOnWeiXinProcessErr(string err);
        public static DelegateOnWeiXinProcessErr OnWeiXinProcessErr;

        public delegate void DelegatePlayReceivedChatData(int userId, int audioLength);
        public static DelegatePlayReceivedChatData PlayReceivedChatData;

        public delegate void DelegateOnIOSPurchesResult(string result);
        public static DelegateOnIOSPurchesResult OnIOSPurchesResult;

        public delegate void DelegateOnIOSPurchesFailed(string error);
        public static DelegateOnIOSPurchesFailed OnIOSPurchesFailed;

        public delegate void DelegateOnPause();
        public static DelegateOnPause OnPause;

        public delegate void DelegateOnResume();
        public static DelegateOnResume OnResume;

        public delegate void DelegateOnMenuBack();
        public static DelegateOnMenuBack OnMenuBack;

        /// <summary>
        /// Unlike the other slots, this holds a LuaFunction rather than a C# delegate, so it is
        /// invoked through that object.
        /// </summary>
        public static LuaFunction OnSocketMessage;
    }
}
