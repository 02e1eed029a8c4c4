/*
 * Moves the object in local space in a straight line to a target over a given number of seconds,
 * then invokes an optional callback once.
 */
using DG.Tweening;
using UnityEngine;

public class BELBENEX_Bullet : MonoBehaviour
{
    public Vector3 _basePos;
    public Vector3 _aimPos;
    float _speed;
    float _t;
    bool _shooting;
    System.Action _cb;

    public void Shoot(Vector3 aimPos,float time, System.Action cb)
    {
        _basePos = transform.localPosition;
        _aimPos = aimPos;
        // Progress is stored per second. A time of 0.5 gives a speed of 2, so at 60 fps _t rises
        // about 0.033 per frame.
        _speed = 1f / time;
        _shooting = true;
        _cb = cb;
        _t = 0;
    }

    void Update()
    {
        if (_shooting)
        {
            _t += Time.deltaTime * _speed;
            if (_t >= 1)
            {
                _t = 1;
                // _shooting is cleared before the callback runs, so the callback can call Shoot
                // again.
                _shooting = false;
                transform.localPosition = _aimPos;
                if (_cb != null)
                {
                    _cb();
                }
            }
            else
            {
                transform.localPosition = Vector3.LerpUnclamped(_basePos, _aimPos, _t);
            }
        }
    }
}
