/*
 * Plays animations on a UI object. Play runs the named Spine animation, and PlayShootAnim fires
 * the Animator "shoot" trigger and can briefly show the muzzle-flash Image. Each component is
 * looked up lazily on first use.
 */
using UnityEngine;
using System.Collections;
using Spine.Unity;
using UnityEngine.UI;

public class BY_SkeletonAnimAction : MonoBehaviour
{
    SkeletonGraphic skeletonAnim;

    Animator gunAnim;

    /// <summary>
    /// 开枪特效
    /// </summary>
    Image fireEffect;

    private WaitForSeconds waitForSeconds;

    /// <summary>
    /// 初始动画名称
    /// </summary>
    public string startName;

    void Awake()
    {
        // One cached wait object is reused for every flash so each shot does not allocate a new
        // one.
        waitForSeconds = new WaitForSeconds(0.05f);
    }

    public void SetAnimName(string name)
    {
        startName = name;
    }

    public void Play()
    {
        if (skeletonAnim == null)
            skeletonAnim = GetComponent<SkeletonGraphic>();
        // Plays on track 0 without looping and replaces whatever that track was playing. startName
        // must be set first, either in the inspector or through SetAnimName.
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
                fireEffect = transform.Find("ShootPos").GetComponent<Image>();
            }

            fireEffect.enabled = true;
            // Each shot starts its own coroutine, so with rapid shots the earliest one finishing
            // hides the flash even if a later shot just showed it.
            StartCoroutine(HideFireEffect());
        }
    }

    IEnumerator HideFireEffect()
    {
        // The flash stays visible for 0.05 seconds of scaled time.
        yield return waitForSeconds;
        fireEffect.enabled = false;
    }
}
