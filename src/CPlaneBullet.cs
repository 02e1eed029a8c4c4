/*
 * Forwards a bullet's 2D trigger enter, stay and exit events to three separate Lua callbacks. Each
 * call carries the id stored by SetBulletId, the other collider's name, that object's CPlaneAction
 * PlaneId and BulletType. All three handlers filter the same way: the other name is matched by
 * substring against each ObjType entry, and each match yields one call.
 */
using UnityEngine;

public class CPlaneBullet: UnityEngine.MonoBehaviour {
    public int m_planeBulletId; //飞机子弹 C#创建的自定义id
    public string[] ObjType;
    public string BulletType; //子弹类型

    /// <summary>
    /// 设置子弹ID
    /// </summary>
    /// <param name="bulletId"></param>
    public void SetBulletId(int bulletId) {
        m_planeBulletId = bulletId;
    }

    void OnTriggerEnter2D(Collider2D other) {
        for (int i = 0; i < ObjType.Length; i++) {
            if (other.name.Contains(ObjType[i])) {
                // Matched objects need a CPlaneAction component, since GetComponent returns null
                // otherwise and reading PlaneId then throws.
                int cPlaneActionId = other.GetComponent<CPlaneAction>().PlaneId; //飞机id  用于判断是我方子弹打我方飞机 还是我方子弹打敌方飞机
                if (CPlane_NotificationToLua.RemoveBulletObjectToPool != null) {
                    CPlane_NotificationToLua.RemoveBulletObjectToPool.Call(m_planeBulletId, other.name, cPlaneActionId, BulletType);
                }
            }
        }
    }

    /// <summary>
    /// Unity calls this on each physics step while the overlap lasts, so Lua gets repeated calls
    /// for the same bullet and target.
    /// </summary>
    void OnTriggerStay2D(Collider2D other) {
        for (int i = 0; i < ObjType.Length; i++) {
            if (other.name.Contains(ObjType[i])) {
                int cPlaneActionId = other.GetComponent<CPlaneAction>().PlaneId; //飞机id  用于判断是我方子弹打我方飞机 还是我方子弹打敌方飞机
                if (CPlane_NotificationToLua.BulletObjectStayTrigger != null) {
                    CPlane_NotificationToLua.BulletObjectStayTrigger.Call(m_planeBulletId, other.name, cPlaneActionId, BulletType);
                }
            }
        }
    }

    /// <summary>
    /// Sends the same arguments as on entry, letting Lua pair the exit with the earlier enter and
    /// stay calls.
    /// </summary>
    void OnTriggerExit2D(Collider2D other) {
        for (int i = 0; i < ObjType.Length; i++) {
            if (other.name.Contains(ObjType[i])) {
                int cPlaneActionId = other.GetComponent<CPlaneAction>().PlaneId; //飞机id  用于判断是我方子弹打我方飞机 还是我方子弹打敌方飞机

                if (CPlane_NotificationToLua.BulletObjectExitTrigger != null) {
                    CPlane_NotificationToLua.BulletObjectExitTrigger.Call(m_planeBulletId, other.name, cPlaneActionId, BulletType);
                }
            }
        }
    }
}
