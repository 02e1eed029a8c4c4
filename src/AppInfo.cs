/*
 * Fixed app settings: platform and channel identifiers, module names, a version string, a display
 * name and a 1136×640 reference resolution.
 */
using UnityEngine;

public class AppInfo
{
    public static string centerName = "JB_PLATFORM";
    public static string ChannelID = "10000";

    public const string buildMenuName = "Plane";

    public static string moduleName = "Plane";

    public static string[] InPackGameName = new string[] { moduleName};

    public const string version = "12";
    public const int width = 1136;//宽度
    public const int height = 640;//高度
    public const string GameName = "Acme星战纪";
}
