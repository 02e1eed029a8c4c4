/*
 * Reports 2D trigger entries to Lua: when the other collider's name contains an ObjType entry,
 * this PlaneId, that name and PlaneType go to CallPlaneCollisions.
 */
using UnityEngine;

public class CPlaneAction : HP_PlaneBaseAction {
    public int PlaneId;//飞机Id  时间+msec
    public string[] ObjType;//对象类型
    public string PlaneType; //我方或者敌方飞机


    void OnTriggerEnter2D(Collider2D other) {
        // Each matching entry makes its own call, so a name matching two entries is reported
        // twice.
        for (int i = 0; i < ObjType.Length; i++) {
            if (other.name.Contains(ObjType[i])) {
                if (CPlane_NotificationToLua.CallPlaneCollisions != null) {
                    CPlane_NotificationToLua.CallPlaneCollisions.Call(PlaneId, other.name,PlaneType);
                }

            }
        }
    }
}
