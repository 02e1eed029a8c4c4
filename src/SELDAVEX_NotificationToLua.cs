/*
 * Holds static delegate slots through which C# code notifies Lua about mouse picks on bosses,
 * colliders and ordinary targets, about monster and weapon trigger hits, and about camera
 * switches. Each slot starts null and stays null until assigned, so an invocation must check it
 * first.
 */
using LuaInterface;
using UnityEngine;

public static class SELDAVEX_NotificationToLua
{
    public delegate void DelegateOnIsMousePointBossIndex(LuaTable table, Vector3 point);

    public static DelegateOnIsMousePointBossIndex IsMousePointBossIndexCallback = null;

    public delegate void DelegateOnIsMousePointCollisionIndex(Vector3 point);

    public static DelegateOnIsMousePointCollisionIndex IsMousePointCollisionIndexCallback = null;

    public delegate void DelegateOnIsMousePointNormalIndex(LuaTable table, Vector3 position);

    public static DelegateOnIsMousePointNormalIndex IsMousePointNormalIndexCallback = null;


    /// <summary>
    /// The other object is passed as its layer number together with its Lua table.
    /// </summary>
    public delegate void DelegateOnMonsterTriggerEnter(LuaTable table, int otherLayer, LuaTable otherTable);

    public static DelegateOnMonsterTriggerEnter OnMonsterTriggerEnterCallback = null;


    public delegate void DelegateOnWeaponTriggerEnter(LuaTable table, int otherLayer);

    public static DelegateOnWeaponTriggerEnter OnWeaponTriggerEnterCallback = null;

    // 切换的摄像机
    public delegate void DelegateOnChangeToRoomCamera();

    public static DelegateOnChangeToRoomCamera OnChangeToRoomCamera = null;

    public delegate void DelegateOnChangeToBattleCamera();

    public static DelegateOnChangeToBattleCamera OnChangeToBattleCamera = null;
}
