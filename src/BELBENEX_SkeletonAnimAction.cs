/*
 * Drives animations on its own GameObject. Play starts the Spine animation named by startName
 * once. The shoot and collect methods fire Animator triggers, and a shot can also show a muzzle
 * image for 0.05 seconds. Each component is looked up on first use and cached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Spine.Unity;
using DG.Tweening;
using UnityEngine.Events;
using UnityEngine.UI;

public class BELBENEX_SkeletonAnimAction : MonoBehaviour
{
    private SkeletonGraphic skeletonAnim;
    private Animator gunAnim;
    private Image fireEffect;
    private WaitForSeconds  waitForSeconds;
    
    public string startName;

    private void Awake()
    {
        // A single WaitForSeconds is reused by every HideFireEffect run, so shots allocate no new
        // wait object.
        waitForSeconds = new WaitForSeconds(0.05f);
    }

    public void SetAnimName(string name)
    {
        startName = name;
    }

    public void Play()
    {
        if (skeletonAnim == null)
        {
            skeletonAnim = GetComponent<SkeletonGraphic>();
        }
        // Plays on track 0 without looping; startName must already be set, either in the inspector
        // or through SetAnimName.
        skeletonAnim.AnimationState.SetAnimation(0, startName, false);
    }

    public void PlayShootAnim(bool showFireEffect)
    {
        if (gunAnim == null)
        {
            gunAnim = GetComponent<Animator>();
        }
        gunAnim.SetTrigger("shoot");

        if (showFireEffect)
        {
            if (fireEffect == null)
            {
                // The muzzle image is looked up on a child named "ShootPos".
                fireEffect = transform.Find("ShootPos").GetComponent<Image>();
            }
            fireEffect.enabled = true;
            // Rapid shots each start their own coroutine, and the earliest to finish hides the
            // image.
            StartCoroutine(HideFireEffect());
        }
    }

    public void PlayCollectAnim(bool flag)
    {
        if (gunAnim == null)
        {
            gunAnim = GetComponent<Animator>();
        }
        if (flag)
        {
            gunAnim.SetTrigger("collect");
        }
        else
        {
            // A false flag fires the shoot trigger without showing the muzzle image.
            gunAnim.SetTrigger("shoot");
        }
    }

    private IEnumerator HideFireEffect()
    {
        yield return waitForSeconds;
        fireEffect.enabled = false;
    }
}
