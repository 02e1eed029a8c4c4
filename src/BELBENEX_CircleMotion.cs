/*
 * Moves and scales the object between its local pose captured in Start and the public aimPos and
 * aimScale. In heads toward the aim and Out returns to the start. Both reset a progress value that
 * Update advances each frame and shapes with BELBENEX_EaseFunc.ExpoEaseOut.
 */
using UnityEngine;

public class BELBENEX_CircleMotion : MonoBehaviour {

    Vector3 orgPos;
    Vector3 orgScale;
    public Vector3 aimPos;
    public Vector3 aimScale;

    Vector3 _orgPos;
    Vector3 _orgScale;
    Vector3 _aimPos;
    Vector3 _aimScale;
    float _t;
    public float _moveSpeed;
    bool _moving;

	void Start () {
        orgPos = transform.localPosition;
        orgScale = transform.localScale;
        _t = 0;
        _moveSpeed = 1;
	}


    public void In(float time)
    {
        _t = 0;
        // The step is per frame, not per second. The 0.016 factor assumes about 60 fps, so a time
        // of 0.5 adds 0.032 per frame and finishes in about 32 frames, whatever the real frame
        // rate.
        _moveSpeed = 1f / time * 0.016f;
        _moving = true;

        _orgPos = orgPos;
        _orgScale = orgScale;

        _aimPos = aimPos;
        _aimScale = aimScale;
    }

    public void Out(float time)
    {
        _t = 0;
        _moveSpeed = 1f / time * 0.016f;
        _moving = true;

        // Out swaps the two ends, starting from the aim pose and returning to the pose captured in
        // Start.
        _orgPos = aimPos;
        _orgScale = aimScale;

        _aimPos = orgPos;
        _aimScale = orgScale;
    }

	// Update is called once per frame
	void Update () {
        if (!_moving)
            return;
        // On the frame after progress passes 1, the object snaps exactly to the target and stops
        // moving.
        if (_t >= 1)
        {
            _t = 1;
            _moving = false;
            transform.localPosition = Vector3.LerpUnclamped(_orgPos, _aimPos, _t);
            transform.localScale = Vector3.LerpUnclamped(_orgScale, _aimScale, _t);
        }
        else
        {
            _t += _moveSpeed;
            transform.localPosition = Vector3.LerpUnclamped(_orgPos, _aimPos, BELBENEX_EaseFunc.ExpoEaseOut(_t));
            transform.localScale = Vector3.LerpUnclamped(_orgScale, _aimScale, BELBENEX_EaseFunc.ExpoEaseOut(_t));
        }
    }
}
