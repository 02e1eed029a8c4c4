/*
 * Drives one coin through two phases from Update. Expand resets the coin at the base point and
 * eases it out to a random nearby point, scaling from _scale1 to _scale2 and blending the tint
 * colour. Motion then flies it from that point to the target while scaling toward _scale3. On
 * arrival the stored callback runs once and the coin goes back to the pool. _t is the shared 0 to
 * 1 progress, reset by both calls.
 */
using UnityEngine;

using System;

public class BELBENEX_CoinMotion : MonoBehaviour 
{
    public Vector3 _scale1;
    public Vector3 _scale2;
    public Vector3 _scale3;

    public Color _baseColor;
    public Color _aimColor;

    public float _expandSpeed;
    public float _expandLenghtMin;
    public float _expandLenghtMax;

    public float _moveSpeed;

    private Vector3 _basePos;
    private Vector3 _aimPos;
    private float _t;
    private bool _expand; 
    private bool _motion;
    private Vector3 _curAimPos;
    private Action _callBack;
    private Material _material;
    /// <summary>
    /// Fetches the renderer's material on first use and caches it for later colour changes.
    /// </summary>
    private Material _Material
    {
        get {
            if (!_material)
            {
                _material = transform.GetComponent<Renderer>().material;
            }
            return _material;
        }
        set
        {
            _material = value;
        }
    }

    public void Expand(Vector3 basePos, Vector3 aimPos, Action cb = null)
    {
        _expand = true;
        _motion = false;

        transform.localPosition = basePos;
        transform.localScale = _scale1;
        _Material.SetColor("_TintColor", _baseColor);

        _basePos = basePos;
        _aimPos = aimPos;
        _callBack = cb;

        // Integer Random.Range excludes the maximum, so the angle is -45 to 224; Y then gets 40
        // more and Z is set to 0.
        var randomAngle = UnityEngine.Random.Range(-45, 225);
        var randomLenght = UnityEngine.Random.Range(_expandLenghtMin, _expandLenghtMax);
        var deltaX = randomLenght * Mathf.Cos(randomAngle * 0.017453292f);
        var deltaY = randomLenght * Mathf.Sin(randomAngle * 0.017453292f);
        var deltaItemal = 40.0f;
        _curAimPos = new Vector3(_basePos.x + deltaX, _basePos.y + deltaY + deltaItemal, 0);
        _t = 0;
    }

    public void Motion()
    {
        _expand = false;
        _motion = true;

        _basePos = _curAimPos;
        _curAimPos = _aimPos;
        _t = 0;
    }

    void Update()
    {
        if (_expand)
        {
            _t += Time.deltaTime * _expandSpeed;
            if (_t >= 1)
            {
                _t = 1;
                _expand = false;
            }
            else
            {
                var t = BELBENEX_EaseFunc.BackEaseOut(_t);

                // LerpUnclamped keeps the overshoot of BackEaseOut, so the coin briefly grows past
                // _scale2 and moves past its point before settling.
                transform.localScale = Vector3.LerpUnclamped(_scale1, _scale2, t);
                transform.localPosition = Vector3.LerpUnclamped(_basePos, _curAimPos, t);
                _Material.SetColor("_TintColor", Color.Lerp(_baseColor, _aimColor, t));
            }
        }
        else if (_motion)
        {
            _t += Time.deltaTime * _moveSpeed;
            if (_t >= 1)
            {
                _t = 1;

                if (_callBack != null)
                {
                    _callBack();
                    _callBack = null;
                }

                _motion = false;
                // Handed back to the game manager, which pools it or destroys it depending on
                // whether pooling is on.
                BELBENEX_GameManager.inst.RemoveObjectToPool(gameObject); 
            }
            else
            {
                // BackEaseIn goes negative early, so the coin first backs away slightly from the
                // target before accelerating into it.
                var t = BELBENEX_EaseFunc.BackEaseIn(_t);

                transform.localScale = Vector3.LerpUnclamped(_scale2, _scale3, t);
                transform.localPosition = Vector3.LerpUnclamped(_basePos, _curAimPos, t);
            }
        }
    }
}
