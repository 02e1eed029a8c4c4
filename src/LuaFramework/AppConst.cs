/*
 * Holds the framework's global settings: compile-time switches for debug mode, Lua bundle loading,
 * splash style, frame rate and asset naming, plus paths built from Application.dataPath. GamePath
 * is built from AppInfo.moduleName once, when the type initializes, so Reset has to be called to
 * rebuild it after the module name changes.
 */
using UnityEngine;
using LuaInterface;

namespace LuaFramework {
    public class AppConst {
        /// 是否为调试模式
        public const bool DebugMode = false;
        /// 是否使用Lua方式实现逻辑部分，如果是则需要先在DataPath目录生成相应的lua文件
        public const bool LuaBundleMode = true;
		/// 启动方式 0：平方形式    1：圆形
		public const int splashMode = 1;

        /// 游戏帧频
        public const int GameFrameRate = 60;


        public const string ExtName = ".u3d";
        public const float viewScale = 1f;

        /// <summary>
        /// Static and not const, so it can be changed at runtime.
        /// </summary>
        public static bool UseResourcesLoad = false;
        /// 框架根路径
        public static string FrameworkRoot = Application.dataPath + "/_GameCenter/LuaFramework";
        /// 客户端工具路径
        public static string ClientLuaRoot = Application.dataPath + "/_GameCenter/ClientLua";

        /// 游戏路径
        public static string GamePath = Application.dataPath + "/_GameModule/" + AppInfo.moduleName;        


        /// 需要进包的游戏对象名称，其他游戏对象则放到沙盒的游戏模块中
        public static string[] InPackGameName = new string[] { "Plane" };

        public const string AssetsConfig = "AssetsList";
        public const bool Encryption = true;


		/// Bugly APPID
		public static string AndroidBuglyAppId = "YOUR_ANDROID_BUGLY_APP_ID";


        public static string IOSBuglyAppId = "YOUR_IOS_BUGLY_APP_ID";

        /// <summary>
        /// 重置数据
        /// </summary>
        public static void Reset()
        {
            // Runs the same expression as the initializer, so GamePath picks up the current
            // AppInfo.moduleName.
            GamePath = Application.dataPath + "/_GameModule/" + AppInfo.moduleName;
        }
    }
}
