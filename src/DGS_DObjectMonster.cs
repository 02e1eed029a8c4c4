/*
 * Wraps a monster object so Lua can drive it. Awake caches child transforms, the renderer, the
 * CharacterController and the Animator parts, and the public methods set animator parameters,
 * tint, visibility and position. AddAnimationCallback starts a coroutine that waits a fraction of
 * a named clip's length and then calls a Lua function. Trigger contacts with objects that carry a
 * DGS_DCollisionController are passed to Lua in one of two ways, chosen by a global flag: the
 * luaObject table's own OnTriggerEnter, or a static notification delegate. Clear cancels pending
 * animation callbacks and drops the Lua table.
 */
using DGS_GlobalMgr = SELDAVEX_GlobalMgr;
using DGS_NotificationToLua = SELDAVEX_NotificationToLua;
using UnityEngine;
using System.Collections;
using LuaInterface;
using Z3_Core;

public class DGS_DObjectMonster : MonoBehaviour
{
    public int uid;
    public int id;
    public int pathhID;
    /// <summary>
    /// Set in Awake to the last descendant named "zuiba" (the search includes this object itself),
    /// and stays null if there is none.
    /// </summary>
    public Transform zuiba;
    /// <summary>
    /// Found the same way as zuiba, by the exact name "tanhao".
    /// </summary>
    public Transform tanhao;
    /// <summary>
    /// First Renderer on this object or its children; AttackMaterial does nothing while this is
    /// null.
    /// </summary>
    public Renderer renderer;
    public CharacterController charCtrl;
    public Animator animator;
    public RuntimeAnimatorController runtimeAnimatorCtrl;
    public AnimationClip[] animationClips;
    /// <summary>
    /// Lua table that receives trigger events; while it is null OnTriggerEnter returns at once, and
    /// Clear sets it back to null.
    /// </summary>
    public LuaTable luaObject;
    /// <summary>
    /// Fetched again from luaObject on every contact in the local path and disposed right after its
    /// call.
    /// </summary>
    private LuaFunction m_onTriggerEnterFunc;
    private DGS_DCollisionController m_dCollisionCtrl;

    void Awake()
    {
        foreach (Transform item in transform.GetComponentsInChildren<Transform>())
        {
            if (item.name == "zuiba")
            {
                zuiba = item.transform;
            }

            if (item.name == "tanhao")
            {
                tanhao = item.transform;
            }
        }

        renderer = transform.GetComponentInChildren<Renderer>();
        charCtrl = transform.GetComponent<CharacterController>();
        animator = transform.GetComponent<Animator>();
        // Awake requires an Animator with a controller on this object, because these two lines
        // dereference both.
        runtimeAnimatorCtrl = animator.runtimeAnimatorController;
        // This clip list is what AddAnimationCallback searches by name.
        animationClips = runtimeAnimatorCtrl.animationClips;
    }

    // Use this for initialization
    void Start()
    {
    }

    /// <summary>
    /// Sets the parameter named by condition both as a bool (true) and as a trigger, so one name
    /// works for transitions driven either way; nothing here resets the bool.
    /// </summary>
    public void PlayAnimation(string condition)
    {
        if (null != animator)
        {
            SetBoolValue(condition, true);
            SetTriggerValue(condition);
        }
    }

    /// <summary>
    /// Sets the speed parameter before raising the bool; unlike the one-argument form it sets no
    /// trigger.
    /// </summary>
    public void PlayAnimation(string condition, string speedParam, float speedValue)
    {
        if (null != animator)
        {
            SetFloatValue(speedParam, speedValue);
            SetBoolValue(condition, true);
        }
    }

    /// <summary>
    /// Compares clip names without regard to case and uses only the first match. The delay is
    /// progress times clip length, so progress 0.5 on a 2-second clip calls back after 1 second. If
    /// no clip matches, nothing is scheduled. The delay is scaled time counted from this call and
    /// does not follow animator state or speed.
    /// </summary>
    public void AddAnimationCallback(string condition, LuaFunction callback, float progress)
    {
        if (null != animator && null != animationClips)
        {
            for (int i = 0; i < animationClips.Length; i++)
            {
                if (animationClips[i].name.ToLower() == condition.ToLower())
                {
                    AnimLuaCallback animLuaCallback = new AnimLuaCallback();
                    animLuaCallback.callback = callback;
                    animLuaCallback.time = progress / 1.0f * animationClips[i].length;
                    // Started by name so that Clear's StopCoroutine("OnAnimationCallback") can
                    // cancel it; Unity stops coroutines by name only when they were started with
                    // the string overload.
                    StartCoroutine("OnAnimationCallback", animLuaCallback);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Waits the precomputed time, calls the Lua function once with no arguments, then ends.
    /// </summary>
    IEnumerator OnAnimationCallback(AnimLuaCallback animLuaCallback)
    {
        while (true)
        {
            if (null != animLuaCallback)
            {
                yield return new WaitForSeconds(animLuaCallback.time);
                LuaFunction callback = animLuaCallback.callback;
                if (null != callback)
                {
                    callback.Call();
                }

                break;
            }
        }
    }

    /// <summary>
    /// These private setters are the only code here that writes animator parameters, and each one
    /// skips the write while animator is null.
    /// </summary>
    void SetFloatValue(string conditionName, float result)
    {
        if (null != animator)
        {
            animator.SetFloat(conditionName, result);
        }
    }

    void SetIntegerValue(string conditionName, int result)
    {
        if (null != animator)
        {
            animator.SetInteger(conditionName, result);
        }
    }

    void SetBoolValue(string conditionName, bool result)
    {
        if (null != animator)
        {
            animator.SetBool(conditionName, result);
        }
    }

    void SetTriggerValue(string conditionName)
    {
        if (null != animator)
        {
            animator.SetTrigger(conditionName);
        }
    }

    /// <summary>
    /// Ignores contacts until luaObject is set. With IsCallbackLocal on, the table's OnTriggerEnter
    /// is called with the table, the other object's layer and that object's controller table;
    /// otherwise the same three values go to the static monster callback. Both paths drop contacts
    /// with objects that have no DGS_DCollisionController.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        if (null == luaObject)
        {
            return;
        }

        if (DGS_GlobalMgr.Instance.IsCallbackLocal)
        {
            m_onTriggerEnterFunc = luaObject.GetLuaFunction("OnTriggerEnter");
            m_dCollisionCtrl = other.GetComponent<DGS_DCollisionController>();
            if (null != m_onTriggerEnterFunc && null != m_dCollisionCtrl)
            {
                m_onTriggerEnterFunc.Call(luaObject, other.gameObject.layer, m_dCollisionCtrl.luaObject);
                // Disposed after each call, so the next contact looks the function up again.
                m_onTriggerEnterFunc.Dispose();
            }
        }
        else
        {
            m_dCollisionCtrl = other.GetComponent<DGS_DCollisionController>();
            if (null != m_dCollisionCtrl && null != DGS_NotificationToLua.OnMonsterTriggerEnterCallback)
            {
                DGS_NotificationToLua.OnMonsterTriggerEnterCallback(luaObject, other.gameObject.layer, m_dCollisionCtrl.luaObject);
            }
        }
    }

    /// <summary>
    /// Color with three components has alpha 1, so the tint is opaque; this overload passes a
    /// duration to DGS_Util.AttackTo, and the one below does not.
    /// </summary>
    public void AttackMaterial(float r, float g, float b, float time)
    {
        if(null != renderer)
        {
            Color color = new Color(r, g, b);
            DGS_Util.AttackTo(renderer, color, time);
        }
    }

    public void AttackMaterial(float r, float g, float b)
    {
        if (null != renderer)
        {
            Color color = new Color(r, g, b);
            DGS_Util.AttackTo(renderer, color);
        }
    }

    public void EnableAnimator()
    {
        if(null != animator)
        {
            animator.enabled = true;
        }
    }

    public void DisableAnimator()
    {
        if(null != animator)
        {
            animator.enabled = false;
        }
    }

    /// <summary>
    /// Animator playback multiplier: 1 is normal speed and 0 freezes the animation.
    /// </summary>
    public void SetAnimatorSpeed(float speed = 1f)
    {
        if(null != animator)
        {
            animator.speed = speed;
        }
    }

    public void OpenShader()
    {
        DGS_Util.OpenShader(transform);
    }

    public void CloseShader()
    {
        DGS_Util.CloseShader(transform);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivating the GameObject also stops its running coroutines, so pending animation
    /// callbacks are lost.
    /// </summary>
    public void Hide()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Local position, relative to the parent transform.
    /// </summary>
    public void SetPosition(float x, float y, float z)
    {
        transform.localPosition = new Vector3(x, y, z);
    }

    /// <summary>
    /// After this call, triggers are ignored until luaObject is assigned again.
    /// </summary>
    public void Clear()
    {
        StopCoroutine("OnAnimationCallback");

        if (null != luaObject)
        {
            luaObject = null;
        }
    }
}
