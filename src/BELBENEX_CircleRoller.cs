/*
 * Spins this object around its local Y axis in fixed-angle segments and stops it on a chosen block
 * of a wheel cut into _blockCount equal sectors. OnStartRoll enables Update, which advances
 * _interpolation each frame. CheckRollState names the running segment, and CalcInterpolation picks
 * both the easing and the speed for the next frame. When a segment ends, _rollCount drops by one
 * and the next segment's angles are rebuilt, with the last one lengthened by GetLastRoundDeltaY so
 * it lands on _finalNum. ResetRollData then restores the counters and keeps the landed block for
 * the next spin.
 */
using UnityEngine;


public class BELBENEX_CircleRoller : MonoBehaviour
{
    private delegate float EaseFunc(float t);

    private enum StateTags
    {
        First,
        Last,
        LastSecond,
        Finish,
        Normal,
        SpeedUp
    }

    public enum Direction
    {
        clockwise,
        anticlockwise
    }

    /// <summary>
    /// Number of sectors; Awake divides 360 by it, so it must be non-zero.
    /// </summary>
    public int _blockCount;

    public int _finalNum; 

    /// <summary>
    /// Degrees turned per segment before the direction sign is applied; OnStartRollToLBTurnTable
    /// also uses it as a modulus.
    /// </summary>
    public int _perRollAngle;

    /// <summary>
    /// Segments per spin; CheckRollState treats counts of 2, 1 and 0 as the closing stages.
    /// </summary>
    public int _orgRollCount;

	public float _orgRollSpeed;

	public float _orgMiddleSpeedMul;

	public float _orgLastSecondSpeedMul;

    public float _orgEndSpeedMul;

    public Direction _direct;

    public int _orgSpeedUpCount;

    public float _orgLastTMul;

    private int _speedUpCount;

    /// <summary>
    /// Block the wheel rests on, starting at 1 and set to _finalNum after each finished spin;
    /// GetLastRoundDeltaY measures from it.
    /// </summary>
    private int _currentNum;

    private float _divideBlockAngle;

    private int _rollCount;

	private float _rollSpeed;


	/// <summary>
	/// Y angle at the start of the current spin; every segment's start angle is an offset from it.
	/// </summary>
	private float _orgAngleY;

    private float _tempBeginAngleY;

    private float _tempEndAngleY;

    /// <summary>
    /// Extra degrees added to the last segment so it stops on _finalNum; zero for every other
    /// segment.
    /// </summary>
    private float _deltaAngleY;


    private float _interpolation;

    private bool _canRoll;

    /// <summary>
    /// Makes RollFinish skip the Lua finish callback for a spin started with
    /// OnStartRollToLBTurnTable.
    /// </summary>
    private bool _isTurnLBTable;

    /// <summary>
    /// Speed captured when a speed-up step begins, used as the low end of that step's ramp.
    /// </summary>
    private float _markRollSpeed;

    private bool _isSpeedUp;

    private EaseFunc _firstRollFunc;

    private EaseFunc _lastRollFunc;

    private BELBENEX_CircleAction _circleAction;

	void Awake()
	{
        _interpolation = 0;
        _deltaAngleY = 0;

        _orgAngleY = transform.localEulerAngles.y;
        _tempBeginAngleY = _orgAngleY;
        _tempEndAngleY = _tempBeginAngleY + GetRoundDelta();

        _rollSpeed = _orgRollSpeed;

        _divideBlockAngle = 360f / _blockCount;

        _rollCount = _orgRollCount;

        _firstRollFunc = BELBENEX_EaseFunc.QuadEaseIn;
        _lastRollFunc = BELBENEX_EaseFunc.QuadEaseOut;

        _currentNum = 1;
        _speedUpCount = 0;

        _circleAction = GetComponent<BELBENEX_CircleAction>();
	}

	void Update () 
	{
        if (!_canRoll)
        {
            return;
        }

        // The clamp to 1 is what makes the equality test below reachable.
        _interpolation += Time.deltaTime * _rollSpeed;
        if (_interpolation >= 1)
        {
            _interpolation = 1;
        }

        var calcInterpolation = CalcInterpolation();
        transform.localRotation = Quaternion.Euler(0, BELBENEX_EaseFunc.Lerp(_tempBeginAngleY, _tempEndAngleY, calcInterpolation), 0);

        if (_interpolation == 1)
        {
            // The state checks below describe the segment about to start, because the count has
            // already been lowered.
            _rollCount--;

            if (CheckRollState() == StateTags.Finish)
            {
                _interpolation = 1;
                RollFinish();
            }
            else if (CheckRollState() == StateTags.Last)
            {
                _interpolation = 0;
                // Only the last segment gets the landing offset, and it stays set until
                // ResetRollData clears it.
                _deltaAngleY = GetLastRoundDeltaY();
            }
            else if (CheckRollState() == StateTags.SpeedUp)
            {
                _interpolation = 0;
                _speedUpCount++;

                _markRollSpeed = _rollSpeed;

                // After _orgSpeedUpCount steps the ramp stops and later segments run at the normal
                // middle speed.
                if (_speedUpCount == _orgSpeedUpCount)
                {
                    _isSpeedUp = false;
                }
            }
            else
            {
                _interpolation = 0;
            }

            // Segments advance in whole steps from _orgAngleY. Example: 360 degrees per segment,
            // clockwise, 5 segments, _orgAngleY 0; after the first segment _rollCount is 4, so the
            // next runs from 360 to 720. After Finish the count has been reset, so this rebuilds
            // the first segment of the next spin.
            _tempBeginAngleY = (_orgRollCount - _rollCount) * GetRoundDelta() + _orgAngleY;
            _tempEndAngleY = _tempBeginAngleY + GetRoundDelta() + _deltaAngleY;
        }
	}

    /// <summary>
    /// First is tested before the closing counts, so with _orgRollCount of 2 the opening segment
    /// counts as First, not LastSecond.
    /// </summary>
    private StateTags CheckRollState()
    {
        if (_rollCount == _orgRollCount)
        {
            return StateTags.First;
        }
        else if (_rollCount == 2)
        {
            return StateTags.LastSecond;
        }
        else if (_rollCount == 1)
        {
            return StateTags.Last;
        }
        else if (_rollCount == 0)
        {
            return StateTags.Finish;
        }
        else if (_isSpeedUp)
        {
            return StateTags.SpeedUp;
        }
        else
        {
            return StateTags.Normal;
        }
    }

    /// <summary>
    /// clockwise gives +1, anticlockwise -1, and any other value falls back to +1.
    /// </summary>
    private int GetDirectionNum()
    {
        if (_direct == Direction.clockwise)
        {
            return 1;
        }
        else if (_direct == Direction.anticlockwise)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    private float GetRoundDelta()
    {
        return _perRollAngle * GetDirectionNum(); 
    }

    /// <summary>
    /// Turns the block distance from _currentNum to _finalNum into degrees, wrapping by _blockCount
    /// so the sign follows the spin direction. Example with 8 blocks of 45 degrees, current 3,
    /// final 5: clockwise gives 3-5+8 = 6 blocks, 270 degrees; anticlockwise gives 3-5 = -2 blocks,
    /// -90 degrees.
    /// </summary>
    private float GetLastRoundDeltaY()
    {
        int deltaNum = 0;

        if (_currentNum >= _finalNum)
        {
            if (GetDirectionNum() != 1)
            {
                deltaNum = _currentNum - _finalNum - _blockCount;
            }
            else
            {
                deltaNum = _currentNum - _finalNum;
            }
        }
        else
        {
            if (GetDirectionNum() != 1)
            {
                deltaNum = _currentNum - _finalNum;
            }
            else
            {
                deltaNum = _currentNum - _finalNum + _blockCount;
            }
        }

        return deltaNum * _divideBlockAngle;
    }
	
    /// <summary>
    /// Returns the eased progress for this frame and, as a side effect, sets the _rollSpeed used on
    /// the next frame.
    /// </summary>
    private float CalcInterpolation()
    {
        float t;

        if (CheckRollState() == StateTags.First)
        {
            t = _firstRollFunc(_interpolation);
        }
        else if (CheckRollState() == StateTags.Last)
        {
			// A zero _orgLastTMul selects an eased slowdown at a fixed end speed; otherwise
			// progress stays linear and speed ramps from the last-second speed toward the end
			// speed, with progress scaled by _orgLastTMul.
			if (_orgLastTMul == 0)
			{
				t = _lastRollFunc(_interpolation);
				_rollSpeed = _orgRollSpeed * _orgEndSpeedMul;
			}
            else
            {
                t = _interpolation;
                _rollSpeed = Mathf.Lerp(_orgRollSpeed * _orgLastSecondSpeedMul,_orgRollSpeed * _orgEndSpeedMul,t * _orgLastTMul);
            }
        }
        else if (CheckRollState() == StateTags.LastSecond)
        {
            t = _interpolation;
            _rollSpeed = Mathf.Lerp(_orgRollSpeed * _orgMiddleSpeedMul, _orgRollSpeed * _orgLastSecondSpeedMul,t);
        }
        else if(CheckRollState() == StateTags.SpeedUp)
        {
            t = _interpolation;
            // Each speed-up step aims higher, e.g. step 1 of 3 targets one third of _orgRollSpeed
            // times _orgMiddleSpeedMul.
            _rollSpeed = Mathf.Lerp(_markRollSpeed, _orgRollSpeed * (_orgMiddleSpeedMul / _orgSpeedUpCount) *_speedUpCount ,t);
        }
        else
        {
            t = _interpolation;
            _rollSpeed = _orgRollSpeed * _orgMiddleSpeedMul;
        }

        return t;
    }

    private void RollFinish() 
    {
        if (BELBENEX.CallLuaFunc.CircleRollFinish != null && !_isTurnLBTable)
        {
            BELBENEX.CallLuaFunc.CircleRollFinish(transform.name);
        }

        ResetRollData();
    }

    private void ResetRollData()
    {
        _canRoll = false;

        // The resting angle of the finished spin becomes the base for the next one.
        _orgAngleY = transform.localEulerAngles.y;
        _rollSpeed = _orgRollSpeed;

        _interpolation = 0;
        _deltaAngleY = 0;

        _rollCount = _orgRollCount;

        // The landed block becomes the reference for the next spin's landing offset.
        _currentNum = _finalNum;

        _isTurnLBTable = false;
        _markRollSpeed = 0;
        _isSpeedUp = false;
        _speedUpCount = 0;
    }

	public void OnStartRoll(int finalNum)
	{
		_canRoll = true;
        _finalNum = finalNum;
	} 

    /// <summary>
    /// Starts in speed-up mode one segment into the spin, so the First ease-in is skipped. It does
    /// not set _canRoll; Update still waits for OnStartRoll.
    /// </summary>
    public void OnStartRollToLBTurnTable()
    {
        _isTurnLBTable = true;

        _markRollSpeed = _rollSpeed;
        _isSpeedUp = true;
        _rollCount = _orgRollCount - 1;
        _interpolation = 0;

        ++_speedUpCount;

        _tempBeginAngleY = transform.localEulerAngles.y;
        // Drops the current angle to a segment boundary and adds two segments, e.g. 360 per
        // segment, clockwise, start 100: 100 + 360 - 100 + 360 = 720.
        _tempEndAngleY = _tempBeginAngleY + GetRoundDelta() - _tempBeginAngleY % _perRollAngle + GetRoundDelta();
    }

    public void OnStopCircleRoll()
    {
        // Taken before ResetRollData because the reset overwrites _currentNum with _finalNum.
        float stopAngleY = _orgAngleY + GetLastRoundDeltaY();

        ResetRollData();

        _orgAngleY = stopAngleY;
        _tempBeginAngleY = _orgAngleY;
        _tempEndAngleY = _tempBeginAngleY + GetRoundDelta();

        transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, _orgAngleY,transform.localEulerAngles.z);
    }

    /// <summary>
    /// Maps action names to BELBENEX_CircleAction calls; unknown names and a missing component do
    /// nothing.
    /// </summary>
    public void OnBlockAction(string action,float t)
    {
        if(_circleAction == null)
        {
            return;
        }

        if (action == "shake")
        {
            _circleAction.OnShake(t);
        }
        else if (action == "runOut")
        {
            _circleAction.OnRunOut(t);
        }
        else if (action == "runBack")
        {
            _circleAction.OnRunBack(t);
        }
    }
}
