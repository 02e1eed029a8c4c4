/*
 * Drives three timed effects on a set of block transforms: random shaking, rising by translateY,
 * and sinking back. OnShake, OnRunOut and OnRunBack each set a duration and raise a flag, and
 * Update advances each active effect until its timer reaches that duration. The effects run
 * independently, so two started at once both write positions in the same frame.
 */
using UnityEngine;

public class BELBENEX_CircleAction : MonoBehaviour {

    public Transform[] blocks;
    public float shakeTime = 0.2f;
    public float shakeAmount = 0.4f;
    public float translateY;

    Vector3 _orgPos;

    float[] _shakeTimes;
    float _curShakeTotalTime;
    float shakeTotalTime;

    float _curRunOutTime;
    float runOutTime;

    float _curRunBackTime;
    float runBackTime;

    bool _canShake;
    bool _canRunOut;
    bool _canRunBack;

    // Use this for initialization
    void Start () {
        // Every block is reset to the zero local position, so blocks are expected to rest at their
        // parent's origin.
        _orgPos = new Vector3(0f, 0f, 0f);

        int blockLength = blocks.Length;
        // The per-block countdowns are sized here, so blocks must be assigned before Start and not
        // resized afterwards.
        _shakeTimes = new float[blockLength];
        for (int i = 0; i < blockLength; i++)
        {
            _shakeTimes[i] = shakeTime;
        }
	}
	
	// Update is called once per frame
	void Update () {
        if (_canShake)
        {
            for (int i = 0; i < blocks.Length; i++)
            {
                Transform block = blocks[i];               
                if (_shakeTimes[i] > 0)
                {                
                    // Offsets add to the current world position each frame, so blocks drift
                    // randomly in x and z rather than jittering around a fixed point.
                    block.position = new Vector3(block.position.x + Random.Range(-shakeAmount, shakeAmount),
                                        block.position.y,
                                        block.position.z + Random.Range(-shakeAmount, shakeAmount));
                    _shakeTimes[i] -= Time.deltaTime;
                }
                else
                {
                    // When a block's own shakeTime runs out, it snaps home and begins a new shake
                    // cycle.
                    _shakeTimes[i] = shakeTime;
                    block.localPosition = _orgPos;
                }                           
            }

            _curShakeTotalTime += Time.deltaTime;
            // When the whole shake ends, every block is reset, wherever its own cycle was.
            if (_curShakeTotalTime >= shakeTotalTime)
            {
                _canShake = false;
                _curShakeTotalTime = 0f;

                for (int j = 0; j < blocks.Length; j++)
                {
                    _shakeTimes[j] = shakeTime;
                    blocks[j].localPosition = _orgPos;
                }
            }
        }

        if(_canRunOut)
        {
            _curRunOutTime += Time.deltaTime;
            for (int i = 0; i < blocks.Length; i++)
            {
                Transform block = blocks[i];
                // Mathf.Lerp clamps the ratio, so the frame that passes runOutTime lands exactly
                // on translateY. With runOutTime 0.5, at 0.25 s the block is at half of
                // translateY.
                float nextPosY = Mathf.Lerp(0, translateY, _curRunOutTime / runOutTime);

                block.localPosition = _orgPos;
                // Translate moves along the block's own axes by default, so the rise follows the
                // block's rotation.
                block.Translate(0f, nextPosY, 0f);
            }

            if(_curRunOutTime >= runOutTime)
            {
                _canRunOut = false;
                _curRunOutTime = 0f;
            }
        }

        if (_canRunBack)
        {
            _curRunBackTime += Time.deltaTime;
            for (int i = 0; i < blocks.Length; i++)
            {
                Transform block = blocks[i];
                float nextPosY = Mathf.Lerp(0, translateY, _curRunBackTime / runBackTime);

                block.localPosition  = _orgPos;
                // Subtracting from translateY mirrors the run out, moving the block from
                // translateY down to zero.
                block.Translate(0f, translateY - nextPosY, 0f);
            }

            if (_curRunBackTime >= runBackTime)
            {
                _canRunBack = false;
                _curRunBackTime = 0f;
            }
        }
    }

    public void OnShake(float t)
    {
        _canShake = true;
        shakeTotalTime = t;
    }

    public void OnRunOut(float t)
    {
        _canRunOut = true;
        runOutTime = t;
    }

    public void OnRunBack(float t)
    {
        _canRunBack = true;
        runBackTime = t;
    }
}
