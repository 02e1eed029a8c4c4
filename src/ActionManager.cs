/*
 * Static helpers called from Lua that start DOTween tweens on transforms and UI graphics, toggle
 * buttons, read the battery level and trigger vibration. Each tween method returns early on a null
 * transform and calls the optional Lua callback once the tween completes; UIFadeOut instead calls
 * its callback before the fade begins.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using LuaInterface;
using LuaFramework;

public class ActionManager
{
    /// <summary>
    /// Shared instance created at class load, so callers use ActionManager.inst without any setup.
    /// </summary>
    public static ActionManager inst = new ActionManager();

    /// <summary>
    /// The callback fires first, before any fading, so Lua code must not rely on it to detect the
    /// end of the fade.
    /// </summary>
    public void UIFadeOut(string outUiName, float dTime, LuaFunction rpCallback = null)
    {
        if (rpCallback != null)
        {
            rpCallback.Call();
        }

        // outUiName is resolved under the transform of Main.Inst and must name an existing child;
        // every component in that subtree, inactive ones included, is collected.
        Component[] comTfs = Main.Inst.transform.FindChild(outUiName).GetComponentsInChildren<Component>();

        // First pass snaps every Graphic to alpha 0 almost instantly and deactivates each
        // Animator's object.
        foreach (Component com in comTfs)
        {
            if( com is Graphic)
            {
                (com as Graphic).CrossFadeAlpha(0f, 0.00001f, true);
            }
            else if( com is Animator)
            {
                (com as Animator).transform.gameObject.SetActive(false);
            }
        }
        // Second pass depends on the first having reset alpha, starting a fade up to 1.5 over
        // dTime and reactivating the Animator objects.
        foreach (Component com in comTfs)
        {
            if (com is Graphic)
            {
                (com as Graphic).CrossFadeAlpha(1.5f, dTime, true);
            }
            else if (com is Animator)
            {
                (com as Animator).transform.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// DOPause pauses the tweens whose target is this transform, such as those started by MoveTo,
    /// ScaleTo and RotateTo.
    /// </summary>
    public void Pause(Transform obj)
    {
        if(obj == null)
        {
            return;
        }
        obj.DOPause();
    }

    public void MoveTo(Transform obj, Vector3 dstPos, float dTime, LuaFunction callback)
    {
        if(obj == null)
        {
            return;
        }
        // The move uses local position, so dstPos is relative to the parent.
        obj.DOLocalMove(dstPos, dTime).OnComplete(delegate() {
            if(callback != null)
            {
                callback.Call();
            }
        });
    }

    public void ScaleTo(Transform obj, Vector3 scale, float dTime, LuaFunction callback)
    {
        if (obj == null)
        {
            return;
        }
        obj.DOScale(scale, dTime).OnComplete(delegate ()
        {
            if (callback != null)
            {
                callback.Call();
            }
        });
    }

    public void FadeTo(Transform obj, int opacity, float dTime, LuaFunction callback)
    {
        if (obj == null)
        {
            return;
        }

        // obj must carry a Graphic; opacity goes straight to DOFade as the target alpha.
        Graphic gg = obj.GetComponent<Graphic>();
        gg.DOFade(opacity, dTime).OnComplete(delegate ()
        {
            if (callback != null)
            {
                callback.Call();
            }
        });
    }

    public void RotateTo(Transform obj, Vector3 angle, float dTime, LuaFunction callback)
    {
        if (obj == null)
        {
            return;
        }
        // LocalAxisAdd adds angle to the current local rotation, so (0, 0, 90) turns a further 90
        // degrees on z rather than to 90.
        obj.DOLocalRotate(angle, dTime, RotateMode.LocalAxisAdd).OnComplete(delegate ()
        {
            if (callback != null)
            {
                callback.Call();
            }
        });
    }

    //设置颜色的
    public void SetAlpha(Image img, float r, float g, float b, float a)
    {
        img.color = new Color(r, g, b, a);
    }

    public void SetBtnEnable(Transform tf, bool b = true)
    {
        var btn = tf.GetComponent<Button>();
        if (btn == null) return;
        // interactable keeps the button drawn but makes it ignore clicks.
        btn.interactable = b;
    }

    /// <summary>
    /// Returns battery as a fraction, 1.0 meaning full.
    /// </summary>
    public float GetBattery()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return XcodeSDKManager.Instance.GetMoblieBattery();
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            // Android reports a percentage, so 75 becomes 0.75.
            return AndroidNative.BatteryLevel() * 0.01f;
        }
        // Platforms other than iOS and Android always report a full battery.
        return 1.0f;
    }

    public void SetBtnCompEnable(Transform tf, bool b = true)
    {
        var btn = tf.GetComponent<Button>();
        if (btn == null) return;
        // Unlike SetBtnEnable, this turns the Button component itself on or off.
        btn.enabled = b;
    }

    public void PlayShakeEff()
    {
        Handheld.Vibrate();
    }
}
