/*
 * Drives two idle animations for a fish: a repeating blink, and, when it is enabled for every
 * fish, an alternate swim that also speeds the fish up. The pool's spawn hook starts both
 * coroutines and the despawn hook stops them. During the alternate swim the fish's speedRatio on
 * BY_FishAction is raised to speedUp, and it goes back to 1 when the clip ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BY_FishAnimController : MonoBehaviour
{
    /// <summary>
    /// These statics apply to every fish, but they only take effect in the coroutines started after
    /// they change.
    /// </summary>
    static bool enableChangeSwin;
    Animator animator;
    AnimatorControllerParameter[] parameters;
    WaitForSeconds blinkWait;
    WaitForSeconds changeSwinTime;
    WaitForSeconds otherSwinInterval;

    BY_FishAction fishAction;

    private static float speedUp = 2f;

    public float changeSwinSecond;
    public AnimationClip otherSwinAnim;

    public static void SetEnableChangeSwin(bool flag)
    {
        enableChangeSwin = flag;
    }

    public static void SetChangeSwinSpeed(float speed)
    {
        speedUp = speed;
    }
    
    // Use this for initialization
    void Awake()
    {
        animator = GetComponent<Animator>();
        fishAction = GetComponent<BY_FishAction>();
        parameters = animator.parameters;
        // The integer Random.Range gives each fish a fixed blink period of 2 to 5 whole seconds,
        // picked once in Awake.
        blinkWait = new WaitForSeconds(Random.Range(2, 6));
        if (otherSwinAnim)
        {
            changeSwinTime = new WaitForSeconds(changeSwinSecond);
            otherSwinInterval = new WaitForSeconds(otherSwinAnim.length);
        }
    }

    private void OnSpawned()
    {
        StartCoroutine("OnBlink");
        if (otherSwinAnim && enableChangeSwin)
        {
            StartCoroutine("OnCheckSwimState");
        }
    }

    private void OnDespawned()
    {
        StopCoroutine("OnBlink");
        if (otherSwinAnim && enableChangeSwin)
        {
            StopCoroutine("OnCheckSwimState");
            // Resetting swimState to 1 means a reused fish does not start in the alternate swim.
            OnChangeSwimState(1);
        }
    }

    //眨巴眨巴
    IEnumerator OnBlink()
    {
        while (true)
        {
            yield return blinkWait;
            if (!animator.GetBool("die"))
            {
                // The blink restarts on animator layer 1 from its start, and it is skipped once
                // the death flag is set.
                animator.Play("blink", 1, 0f);
            }
        }
    }

    IEnumerator OnCheckSwimState()
    {
        // The flag is checked once per cycle, so turning it off takes effect only after the
        // current cycle ends.
        while (enableChangeSwin)
        {
            yield return changeSwinTime;
            OnChangeSwimState(2);
            fishAction.speedRatio = speedUp;
            yield return otherSwinInterval;
            OnChangeSwimState(1);
            fishAction.speedRatio = 1;
        }
    }

    void OnChangeSwimState(int state)
    {
        animator.SetInteger("swimState",state);
    }

    public void StartBlink()
    {
        StartCoroutine("OnBlink");
    }
}
