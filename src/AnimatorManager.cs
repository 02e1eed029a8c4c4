/*
 * Plays effect and animator prefabs for Lua and reports start and completion through Lua
 * callbacks. Effects are tracked in playingEffects and animators in animators, both keyed by asset
 * bundle name plus asset name. Effects are loaded on every play, while animators are cached and
 * reused. The class is not a MonoBehaviour, so every wait runs as a coroutine on Main.Inst. The
 * effect coroutines activate the effect one frame after the play call, then, after a timer or once
 * all particles stop and only if a completion callback exists, call it, forget the key and destroy
 * the object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using LuaFramework;

public class AnimatorManager
{
    /// <summary>
    /// Entries whose Animator was destroyed compare equal to null and are purged at the start of
    /// LoadAnimator.
    /// </summary>
    private Dictionary<string, Animator> animators = new Dictionary<string, Animator>();
    /// <summary>
    /// Keys are abName + effectName, so "fx" and "boom" give "fxboom". IsEffectActive and the
    /// completion coroutines look effects up by this key.
    /// </summary>
    private Dictionary<string, GameObject> playingEffects = new Dictionary<string, GameObject>();

    public static AnimatorManager inst = new AnimatorManager();

    void AddAnimator(string key, Animator ani)
    {
        if (!animators.ContainsKey(key))
        {
            animators.Add(key, ani);
        }
    }

    Animator GetAnimator(string key)
    {
        Animator ani = null;
        animators.TryGetValue(key, out ani);
        return ani;
    }

    /// <summary>
    /// A second effect under a key that is already present is not stored, so the entry keeps
    /// pointing at the first object until completion removes the key.
    /// </summary>
    void AddEffect(string key, GameObject root)
    {
        if (!playingEffects.ContainsKey(key))
        {
            playingEffects.Add(key, root);
        }
    }

    GameObject GetEffect(string key)
    {
        GameObject root = null;
        playingEffects.TryGetValue(key, out root);
        return root;
    }

    public GameObject LoadEffect(string abName, string effectName)
    {
         Transform effect = ResourceManager.LoadPrefab(abName,effectName);
         return effect.gameObject;
    }

    public Transform PlayEffect(string abName, string effectName, LuaFunction startCallback, LuaFunction completeCallback)
    {
        GameObject effect = LoadEffect(abName,effectName);

        string key = abName + effectName;

        AddEffect(key, effect);

        // With blocksRaycasts off, UI clicks pass through the effect. A group that already exists
        // is left as it is.
        CanvasGroup group = effect.GetComponent<CanvasGroup>();
        if (group == null)
        {
            group = effect.AddComponent<CanvasGroup>();
            group.blocksRaycasts = false;
        }
        // The effect stays inactive until the completion coroutine activates it on the next frame,
        // so startCallback below receives it still inactive.
        if (effect.activeSelf)
        {
            effect.SetActive(false);
        }

        effect.transform.SetAsLastSibling();
        List<ParticleSystem> particels = new List<ParticleSystem>();
        // Passing true includes inactive children, which matters because the root was just
        // deactivated. Without it the list would be empty.
        effect.GetComponentsInChildren<ParticleSystem>(true, particels);

        // Completion waits for the particles only when every system is non-looping. A single
        // looping system switches to a fixed 3-second timer. An empty list passes TrueForAll, so
        // an effect without particle systems completes two frames after activation.
        if (particels.TrueForAll(e => e != null && !e.loop))
        {
            Main.Inst.StartCoroutine(AllEffectCompleteCheck(key, particels, effect, completeCallback));
        }
        else
        {
            Main.Inst.StartCoroutine(EffectCompleteCheck(key, effect, 3f, completeCallback));
        }
        if (startCallback != null)
        {
            startCallback.Call(effect);
        }
        return effect.transform;
    }

    /// <summary>
    /// Always finishes on a waitSeconds timer and gives the effect a UIDepth with isUI false and
    /// order 3. When waitSeconds is zero or less, the effect is activated but never removed or
    /// destroyed.
    /// </summary>
    public Transform DDZPlayEffect(string abName, string effectName, float waitSeconds, LuaFunction startCallback, LuaFunction completeCallback)
    {
        GameObject effect = LoadEffect(abName, effectName);

        string key = abName + effectName;

        AddEffect(key, effect);

        CanvasGroup group = effect.GetComponent<CanvasGroup>();
        if (group == null)
        {
            group = effect.AddComponent<CanvasGroup>();
            group.blocksRaycasts = false;
        }
        if (effect.activeSelf)
        {
            effect.SetActive(false);
        }

        effect.transform.SetAsLastSibling();
        UIDepth depth = effect.AddComponent<UIDepth>();
        depth.isUI = false;
        depth.order = 3;

        List<ParticleSystem> particels = new List<ParticleSystem>();
        effect.GetComponentsInChildren<ParticleSystem>(true, particels);

        Main.Inst.StartCoroutine(DDZAllEffectCompleteCheck(key, effect, waitSeconds, completeCallback));

        if (startCallback != null)
        {
            startCallback.Call(effect);
        }
        return effect.transform;
    }

    /// <summary>
    /// The effect is not deactivated here, so it keeps the active state it was loaded with. With
    /// keepAlive true no coroutine starts, so completeCallback never runs and the effect stays in
    /// playingEffects.
    /// </summary>
    public Transform PlayEffectKeepAlive(string abName, string effectName, LuaFunction startCallback, LuaFunction completeCallback,bool keepAlive)
    {
        GameObject effect = LoadEffect(abName, effectName);

        string key = abName + effectName;

        AddEffect(key, effect);

        CanvasGroup group = effect.GetComponent<CanvasGroup>();
        if (group == null)
        {
            group = effect.AddComponent<CanvasGroup>();
            group.blocksRaycasts = false;
        }

        effect.transform.SetAsLastSibling();
        List<ParticleSystem> particels = new List<ParticleSystem>();
        effect.GetComponentsInChildren<ParticleSystem>(true, particels);

        if (!keepAlive)
        {
            if (particels.TrueForAll(e => e != null && !e.loop))
            {
                Main.Inst.StartCoroutine(AllEffectCompleteCheck(key, particels, effect, completeCallback));
            }
            else
            {
                Main.Inst.StartCoroutine(EffectCompleteCheck(key, effect, 3f, completeCallback));
            }
        }
        if (startCallback != null)
        {
            startCallback.Call(effect);
        }
        return effect.transform;
    }

    void DoActive(GameObject effect)
    {
    }

    /// <summary>
    /// path is a playingEffects key. A null or empty path asks whether any tracked effect is
    /// active, and destroyed effects count as inactive.
    /// </summary>
    public bool IsEffectActive(string path)
    {
        if (!string.IsNullOrEmpty(path))
        { 
            GameObject obj = GetEffect(path);
            if (obj != null && obj.activeSelf)
            {
                return true;
            }
           return false;
        }
        foreach (KeyValuePair<string, GameObject> single in playingEffects)
        {
            GameObject effect = single.Value;
            if (effect != null && effect.activeSelf)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Polls every second frame until all systems report stopped. It exits silently if the root or
    /// any system was destroyed in the meantime.
    /// </summary>
    IEnumerator AllEffectCompleteCheck(string key, List<ParticleSystem> particels, GameObject root, LuaFunction callback)
    {
        yield return null;
        root.SetActive(true);
        while (true)
        {
            yield return null;
            yield return null;
            if (root == null || particels.Exists(e => e == null))
            {
                break;
            }
            if (particels.TrueForAll(e => e.isStopped))
            {
                // Removal and destruction happen only together with the callback. Without a
                // callback the effect stays alive and listed.
                if (callback != null)
                {
                    callback.Call(root);
                    if (playingEffects.ContainsKey(key))
                    {
                        playingEffects.Remove(key);
                    }
                    MonoBehaviour.Destroy(root);
                }
                break;
            }

        }
    }

    /// <summary>
    /// Nothing follows activation when waitSecond is not positive or callback is null. Otherwise it
    /// waits, calls back, forgets the key and destroys the root.
    /// </summary>
    IEnumerator DDZAllEffectCompleteCheck(string key, GameObject root, float waitSecond, LuaFunction callback)
    {
        yield return null;
        root.SetActive(true);
        if (waitSecond > 0)
        {
            yield return new WaitForSeconds(waitSecond);
            if (callback != null)
            {
                callback.Call(root);
                if (playingEffects.ContainsKey(key))
                {
                    playingEffects.Remove(key);
                }
                MonoBehaviour.Destroy(root);
            }
        }
    }

    IEnumerator EffectCompleteCheck(string key, GameObject root, float waitSecond, LuaFunction callback)
    {
        yield return null;
        root.SetActive(true);
        if (waitSecond > 0)
        {
            yield return new WaitForSeconds(waitSecond);
            if (callback != null)
            {
                callback.Call(root);
                if (playingEffects.ContainsKey(key))
                {
                    playingEffects.Remove(key);
                }
                MonoBehaviour.Destroy(root);
            }
        }
    }

    /// <summary>
    /// Returns the cached Animator for abName + animatorName, or loads the prefab and caches its
    /// Animator. A prefab without an Animator on its root yields null, and nothing is cached.
    /// </summary>
    public Animator LoadAnimator(string abName, string animatorName)
    {
        List<string> removeKeys = new List<string>();
        // Keys are collected first because removing from a Dictionary while enumerating it throws
        // InvalidOperationException.
        foreach (KeyValuePair<string,Animator> single in animators)
        {
            if (single.Value == null)
            {
                removeKeys.Add(single.Key);
            }
        }

        for (int i = 0; i < removeKeys.Count; i++)
        {
            animators.Remove(removeKeys[i]);
        }

        string key = abName + animatorName;
        Animator ani = GetAnimator(key);
        if (ani == null)
        {
           Transform animator = ResourceManager.LoadPrefab(abName, animatorName);
           ani = animator.GetComponent<Animator>();
           if (ani != null)
           {
               AddAnimator(key, ani);
           }
        }

        return ani;
    }

    public Transform PlayAnimator(string abName, string animatorName, LuaFunction startCallback, LuaFunction completeCallback)
    {
        Animator animator = LoadAnimator(abName, animatorName);

        string key = animatorName;

        // Alpha 0 hides the object for the frame in which Play is issued, and RestoreAlpha sets it
        // back to 1 on the next frame.
        CanvasGroup group = animator.GetComponent<CanvasGroup>();
        if (group != null)
        {
            group.alpha = 0;
        }

        animator.gameObject.SetActive(true);
        animator.transform.SetAsLastSibling();

        AnimatorComplete ac = animator.GetComponent<AnimatorComplete>();
        if (ac != null)
        {
            // Each call replaces the delegate, so on a cached animator only the latest
            // completeCallback fires.
            ac.onComplete = delegate()
            {
                if (completeCallback != null)
                {
                    completeCallback.Call(animator != null ? animator.gameObject : null);
                }
            };
        }

        // Layer -1 plays the first state with this name, and 0f restarts it from normalized time
        // 0.
        animator.Play(key, -1, 0f);

        Main.Inst.StartCoroutine(RestoreAlpha(group));

        if (startCallback != null)
        {
            startCallback.Call(animator.gameObject);
        }

        return animator.transform;
    }

    public Transform PlayAnimator_Complete(string abName, string animatorName, LuaFunction startCallback, LuaFunction completeCallback)
    {
        Animator animator = LoadAnimator(abName, animatorName);

        string key = animatorName;

        CanvasGroup group = animator.GetComponent<CanvasGroup>();
        if (group != null)
        {
            group.alpha = 0;
        }

        animator.gameObject.SetActive(true);
        animator.transform.SetAsLastSibling();


        // StartCoroutine runs the first poll immediately, so that first check reads the animator
        // state from before the Play call below.
        Main.Inst.StartCoroutine(AnimatorIsComplete(animator, completeCallback));

        animator.Play(key, -1, 0f);

        Main.Inst.StartCoroutine(RestoreAlpha(group));

        if (startCallback != null)
        {
            startCallback.Call(animator.gameObject);
        }

        return animator.transform;
    }

    /// <summary>
    /// Polls layer 0 once per frame and calls back when normalizedTime reaches 1, the end of the
    /// state's first pass (0.5 is halfway). A looping state fires after its first loop.
    /// </summary>
    public IEnumerator AnimatorIsComplete(Animator ani, LuaFunction completeCallback)
    {
        if (ani == null || completeCallback == null)
        {
            yield break;
        }

        while (true)
        {
            AnimatorStateInfo info = ani.GetCurrentAnimatorStateInfo(0);

            if (info.normalizedTime >= 1.0f && completeCallback != null)
            {
                completeCallback.Call(ani != null ? ani.gameObject : null);
                yield break;
            }
            yield return null;
        }
    }

    IEnumerator RestoreAlpha(CanvasGroup group)
    {
        yield return null;
        if (group != null)
        {
            group.alpha = 1;
        }
    }

    /// <summary>
    /// path must be the LoadAnimator key. The object is only deactivated and stays cached, so a
    /// later play reuses and reactivates it.
    /// </summary>
    public void StopAnimator(string path)
    {
        Animator animator = GetAnimator(path);

        if (animator != null && animator.gameObject != null)
        {
            animator.gameObject.SetActive(false);
        }
    }
}
