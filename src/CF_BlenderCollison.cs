/*
 * Forwards 2D collision enter and exit events to the callbacks in CF_NotificationToLua, passing
 * the other object, and skips any callback that is unset.
 */
using UnityEngine;

public class CF_BlenderCollison : MonoBehaviour {

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    void OnCollisionEnter2D(Collision2D other) {
        if (GALDELIX.CF_NotificationToLua.OnCollisionBlenderEnter != null) {
            GALDELIX.CF_NotificationToLua.OnCollisionBlenderEnter(other.gameObject);
        }
    }

    void OnCollisionExit2D(Collision2D other) {
        if (GALDELIX.CF_NotificationToLua.OnCollisionBlenderExit != null) {
            GALDELIX.CF_NotificationToLua.OnCollisionBlenderExit(other.gameObject);
        }
    }
}
