/*
 * Moves this object's local position with device tilt. Start records the starting position and
 * vertical acceleration as a baseline. Each Update eases smoothed X and Y acceleration toward
 * Input.acceleration, clamps them, and maps them linearly onto offsets of up to rangeWidth and
 * rangeHeight around that position.
 */
using UnityEngine;

public class GravityEffect : MonoBehaviour {
    public float smooth = 0.3f;
    public float rangeWidth;
    public float rangeHeight;
    public bool isReverseX;
    public bool isReverseY;

    Transform _target;
    /// <summary>
    /// _ignoreAccel is a dead zone: a change of 0.01 or less leaves the smoothed value where it is,
    /// so small sensor noise does not move the object.
    /// </summary>
    float _currAccelX, _currAccelY, _baseAccelY, _ignoreAccel = 0.01f;
    Vector3 _basePosition = Vector3.zero;
    Vector3 _position = Vector3.zero;

    void Start()
    {
        _target = transform;
        // A negative range becomes zero, which turns off movement on that axis.
        rangeWidth = rangeWidth < 0 ? 0 : rangeWidth;
        rangeHeight = rangeHeight < 0 ? 0 : rangeHeight;
        _position = _target.localPosition;
        _basePosition = _target.localPosition;
        _currAccelY = Input.acceleration.y;
        // Y is measured against the tilt at start, so the angle the device is held at becomes the
        // rest position; X has no baseline and starts from 0.
        _baseAccelY = Input.acceleration.y;
    }

    void Update()
    {
        if (_target == null)
        {
            return;
        }

        if (Input.acceleration.x - _currAccelX > _ignoreAccel)
        {
            // Each frame closes a fraction smooth of the gap: with smooth 0.3, a steady reading of
            // 0.2 from 0 gives 0.06, then 0.102, then about 0.131.
            _currAccelX += (Input.acceleration.x - _currAccelX) * smooth;
        }
        else if (_currAccelX - Input.acceleration.x > _ignoreAccel)
        {
            _currAccelX -= (_currAccelX - Input.acceleration.x) * smooth;
        }

        if (Input.acceleration.y - _currAccelY > _ignoreAccel)
        {
            _currAccelY += (Input.acceleration.y - _currAccelY) * smooth;
        }
        else if (_currAccelY - Input.acceleration.y > _ignoreAccel)
        {
            _currAccelY -= (_currAccelY - Input.acceleration.y) * smooth;
        }

        _currAccelX = _currAccelX > 0.3f ? 0.3f : _currAccelX;
        _currAccelX = _currAccelX < -0.3f ? -0.3f : _currAccelX;

        _currAccelY = _currAccelY > _baseAccelY + 0.2f ? (_baseAccelY + 0.2f) : _currAccelY;
        _currAccelY = _currAccelY < _baseAccelY - 0.2f ? (_baseAccelY - 0.2f) : _currAccelY;

        // X is clamped to ±0.3 and divided by 0.3, so full tilt gives ±rangeWidth; 0.15 gives half
        // of rangeWidth.
        _position.x = isReverseX == false ? (_basePosition.x + _currAccelX / 0.3f * rangeWidth) : (_basePosition.x - _currAccelX / 0.3f * rangeWidth);
        // Y deviation is clamped to ±0.2 but divided by 0.15, so at the clamp the offset is about
        // ±1.33 × rangeHeight.
        _position.y = isReverseY == false ? (_basePosition.y + ((_currAccelY - _baseAccelY) / 0.15f) * rangeHeight) : (_basePosition.y - ((_currAccelY - _baseAccelY) / 0.15f) * rangeHeight);
        _target.localPosition = _position;
    }
}
