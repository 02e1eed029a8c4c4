using UnityEngine;

/// <summary>
/// Moves the knife to the finger on screen while it is held; its CF_KniefTrigger child reads the
/// last two touch points.
/// </summary>
public class CF_OnTouchTrigger : MonoBehaviour {
    private bool isMoving;
    private Vector3 preTouchPos;
    private Vector3 curTouchPos;

    void Update() {
        bool down;
        Vector3 pos;
        if (Input.touchCount > 0) {
            Touch touch = Input.GetTouch(0);
            down = touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled;
            pos = touch.position;
        }
        else {
            down = Input.GetMouseButton(0);
            pos = Input.mousePosition;
        }
        // A new press starts from its own point.
        preTouchPos = isMoving ? curTouchPos : pos;
        curTouchPos = pos;
        isMoving = down;
        if (down) {
            Vector3 world = Camera.main.ScreenToWorldPoint(new Vector3(pos.x, pos.y, transform.position.z - Camera.main.transform.position.z));
            transform.position = new Vector3(world.x, world.y, transform.position.z);
        }
    }

    public bool GetIsMoving() {
        return isMoving;
    }

    public Vector3 GetPreTouchPos() {
        return preTouchPos;
    }

    public Vector3 GetCurTouchPos() {
        return curTouchPos;
    }
}
