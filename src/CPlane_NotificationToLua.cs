/*
 * Holds static Lua function references that C# trigger handlers invoke; each stays null until
 * assigned, and every caller shown checks for null first.
 */
using UnityEngine;
using LuaInterface;

public class CPlane_NotificationToLua{

    public static LuaFunction RemoveBulletObjectToPool; //回收子弹对象
    public static LuaFunction BulletObjectStayTrigger; //子弹驻留在触发器时执行的操作(用于处理一个对象一直在触发器的范围内,还不触发一次释放的问题)
    public static LuaFunction BulletObjectExitTrigger; //子弹离开触发器时执行的操作(用于处理一个对象一直在触发器的范围内,还不触发一次释放的问题)

    public static LuaFunction CallPlaneCollisions;//与虚拟飞机发生碰撞调用lua

    public static LuaFunction OnHitPlayer; //玩家主飞机受击，播放受击动画
    public static LuaFunction OnScrapWholeCard; //铁皮合体技
}
