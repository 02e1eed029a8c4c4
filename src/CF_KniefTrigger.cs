/*
 * While the parent's CF_OnTouchTrigger reports movement, each trigger enter or stay counts a combo
 * hit and sends the hit object, its z rotation and the swipe angle to Lua. Update closes a combo
 * once 0.08 s pass without a hit, and reports it only if it has more than two hits.
 */
using UnityEngine;

public class CF_KniefTrigger : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        float curTime = Time.time;
        //如果当前时间与上一次时间大于指定时间
        if (curTime - lastCutTime > 0.08) {
            if (tmpCombos > 2 && GALDELIX.CF_NotificationToLua.OnCombo != null) {
                GALDELIX.CF_NotificationToLua.OnCombo(tmpCombos);
            }
            tmpCombos = 0;
        }
    }

    float lastCutTime = 0;
    int tmpCombos = 0;
    void OnTriggerEnter2D(Collider2D hit) {
        float curTime = Time.time;
        //如果刀光管理在移动
        if (transform.parent.GetComponent<CF_OnTouchTrigger>().GetIsMoving()) {
            lastCutTime = curTime;
            tmpCombos++;
            Vector3 touchLast = transform.parent.GetComponent<CF_OnTouchTrigger>().GetPreTouchPos();
            Vector3 touchCur = transform.parent.GetComponent<CF_OnTouchTrigger>().GetCurTouchPos();
            Vector3 dir;
            // The vector is flipped to point upward, so its angle from Vector3.right lies between
            // 0 and 180 degrees whichever way the swipe went.
            if (touchCur.y < touchLast.y) {
                dir = touchLast - touchCur;
            }
            else {
                dir = touchCur - touchLast;
            }
            dir.Normalize();
            float tmp = Vector3.Dot(dir, Vector3.right);
            float tmpAcs = Mathf.Acos(tmp);
            float tmpAg = Mathf.Rad2Deg * tmpAcs;
            float objectAng = hit.transform.eulerAngles.z;

            if (GALDELIX.CF_NotificationToLua.OnTriggerEnter2D != null) {
                GALDELIX.CF_NotificationToLua.OnTriggerEnter2D(hit.gameObject, objectAng, tmpAg);
            }
        }
    }

    void OnTriggerExit2D(Collider2D hit) {
       
    }

    void OnTriggerStay2D(Collider2D hit) {
        float curTime = Time.time;
        // Does the same work as OnTriggerEnter2D, but runs on every physics step while the overlap
        // lasts, so a held overlap adds several combo hits.
        if (transform.parent.GetComponent<CF_OnTouchTrigger>().GetIsMoving()) {
            lastCutTime = curTime;
            tmpCombos++;
            Vector3 touchLast = transform.parent.GetComponent<CF_OnTouchTrigger>().GetPreTouchPos();
            Vector3 touchCur = transform.parent.GetComponent<CF_OnTouchTrigger>().GetCurTouchPos();
            Vector3 dir;
            if (touchCur.y < touchLast.y) {
                dir = touchLast - touchCur;
            }
            else {
                dir = touchCur - touchLast;
            }
            dir.Normalize();
            float tmp = Vector3.Dot(dir, Vector3.right);
            float tmpAcs = Mathf.Acos(tmp);
            float tmpAg = Mathf.Rad2Deg * tmpAcs;
            float objectAng = hit.transform.eulerAngles.z;

            if (GALDELIX.CF_NotificationToLua.OnTriggerStay2D != null) {
                GALDELIX.CF_NotificationToLua.OnTriggerStay2D(hit.gameObject, objectAng, tmpAg);
            }

        }
    }
}
