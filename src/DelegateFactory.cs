/*
 * Builds C# delegates of specific callback types that forward their calls to Lua functions, so Lua
 * code can be passed to C# and Unity APIs that expect typed callbacks. The static constructor
 * fills a table keyed by delegate type through Register. CreateDelegate looks up the requested
 * type there and runs its factory. RemoveDelegate later finds a wrapped Lua function inside a
 * combined delegate and detaches it. Each factory returns a do-nothing delegate when given null,
 * and otherwise binds the Call method of a private LuaDelegate subclass that holds the Lua
 * function. Those Call methods pass the C# arguments to Lua in parameter order, and only the
 * input-validation wrapper reads a result back.
 */
using DGS_NotificationToLua = SELDAVEX_NotificationToLua;
using System;
using System.Collections.Generic;
using LuaInterface;
using HP_RichTextDelegateUtil = BELBENEX_RichTextDelegateUtil;

/// <summary>
/// All state is the static table below, so every caller in the process shares one registry.
/// </summary>
public static class DelegateFactory
{
    /// <summary>
    /// Shape of every table entry: it takes the Lua function to wrap, which may be null, and
    /// returns a delegate whose runtime type is the key it was stored under. The return is typed
    /// only as Delegate so that one dictionary can hold factories for unrelated signatures.
    /// </summary>
    delegate Delegate DelegateValue(LuaFunction func);
    /// <summary>
    /// Keyed by the exact delegate Type, with no assignability matching. Action&lt;int&gt; and
    /// Action&lt;int, bool&gt; are unrelated keys, and a closed generic such as
    /// CallBack&lt;DGS_ScrollFlowItem&gt; matches only that one instantiation. Register fills the
    /// table and CreateDelegate reads it.
    /// </summary>
    static Dictionary<Type, DelegateValue> dict = new Dictionary<Type, DelegateValue>();
    /// <summary>
    /// Runs once, before the first use of any static member, so the table is already full when
    /// CreateDelegate or RemoveDelegate first runs. An exception thrown here, for example from a
    /// duplicate key in Register, surfaces as TypeInitializationException, and the class stays
    /// unusable afterwards.
    /// </summary>
    static DelegateFactory()
    {
        Register();
    }

    /// <summary>
    /// Rebuilds the table from scratch and can be called again later; every call ends with the same
    /// set of entries. Each key may appear only once in the list below, because Dictionary.Add
    /// throws ArgumentException when a key is already present.
    /// </summary>
    [NoToLua]
    public static void Register()
    {
        // Clearing first is what lets a second call to Register succeed; without it, the first Add
        // would meet a key that is already present and throw.
        dict.Clear();
        dict.Add(typeof(System.Action), new DelegateValue(System_Action));
        dict.Add(typeof(UnityEngine.Events.UnityAction), new DelegateValue(UnityEngine_Events_UnityAction));
        dict.Add(typeof(DG.Tweening.TweenCallback), new DelegateValue(DG_Tweening_TweenCallback));
        dict.Add(typeof(DG.Tweening.TweenCallback<System.Int32>), new DelegateValue(DG_Tweening_TweenCallback_int));
        dict.Add(typeof(Z3_Core.AnimCallback), new DelegateValue(Z3_Core_AnimCallback));
        dict.Add(typeof(UnityEngine.Application.LogCallback), new DelegateValue(UnityEngine_Application_LogCallback));
        dict.Add(typeof(UnityEngine.Application.AdvertisingIdentifierCallback), new DelegateValue(UnityEngine_Application_AdvertisingIdentifierCallback));
        dict.Add(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), new DelegateValue(UnityEngine_RectTransform_ReapplyDrivenProperties));
        dict.Add(typeof(UnityEngine.Camera.CameraCallback), new DelegateValue(UnityEngine_Camera_CameraCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMReaderCallback), new DelegateValue(UnityEngine_AudioClip_PCMReaderCallback));
        dict.Add(typeof(UnityEngine.AudioClip.PCMSetPositionCallback), new DelegateValue(UnityEngine_AudioClip_PCMSetPositionCallback));
        dict.Add(typeof(UnityEngine.UI.InputField.OnValidateInput), new DelegateValue(UnityEngine_UI_InputField_OnValidateInput));
        dict.Add(typeof(System.Action<UnityEngine.Object[]>), new DelegateValue(System_Action_UnityEngine_Objects));
        dict.Add(typeof(System.Action<UnityEngine.Object>), new DelegateValue(System_Action_UnityEngine_Object));
        // typeof(CSFunction) names the delegate type, while the DelegateValue argument binds the
        // factory method that has the same name; C# resolves each from its context. DragCallBack
        // further down is registered the same way.
        dict.Add(typeof(CSFunction), new DelegateValue(CSFunction));
        dict.Add(typeof(System.Action<UnityEngine.RectTransform, System.Int32>), new DelegateValue(System_Action_UnityEngine_RectTransform_int));
        dict.Add(typeof(UnityEngine.Font.FontTextureRebuildCallback), new DelegateValue(UnityEngine_Font_FontTextureRebuildCallback));
        dict.Add(typeof(System.Action<UnityEngine.Font>), new DelegateValue(System_Action_UnityEngine_Font));
        dict.Add(typeof(System.Action<System.Int32>), new DelegateValue(System_Action_int));
        dict.Add(typeof(System.Action<UnityEngine.Transform, System.Int32>), new DelegateValue(System_Action_UnityEngine_Transform_int));
        // The name of a factory need not match its key's namespace; a lookup is decided only by
        // the key type, and the factory is whatever method is passed here.
        dict.Add(typeof(GALDELIX.TouchTriggerUtility.VoidDelegate), new DelegateValue(VK_TouchTriggerUtility_VoidDelegate));
        dict.Add(typeof(GALDELIX.CollisionTriggerUtility.VoidDelegate), new DelegateValue(VK_CollisionTriggerUtility_VoidDelegate));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate), new DelegateValue(VK_NotificationToLua_DelegateOnSupportScreenRotate));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener), new DelegateValue(VK_NotificationToLua_DelegateOnAdaptScreenListener));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult), new DelegateValue(VK_NotificationToLua_DelegateOnPhoneLocationResponseResult));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult), new DelegateValue(VK_NotificationToLua_DelegateOnBaiduLocationResponseResult));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult), new DelegateValue(VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult), new DelegateValue(VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnShareCallBack), new DelegateValue(VK_NotificationToLua_DelegateOnShareCallBack));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinResponse), new DelegateValue(VK_NotificationToLua_DelegateOnWeiXinResponse));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr), new DelegateValue(VK_NotificationToLua_DelegateOnWeiXinProcessErr));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegatePlayReceivedChatData), new DelegateValue(VK_NotificationToLua_DelegatePlayReceivedChatData));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult), new DelegateValue(VK_NotificationToLua_DelegateOnIOSPurchesResult));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed), new DelegateValue(VK_NotificationToLua_DelegateOnIOSPurchesFailed));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnPause), new DelegateValue(VK_NotificationToLua_DelegateOnPause));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnResume), new DelegateValue(VK_NotificationToLua_DelegateOnResume));
        dict.Add(typeof(GALDELIX.NotificationToLua.DelegateOnMenuBack), new DelegateValue(VK_NotificationToLua_DelegateOnMenuBack));
        dict.Add(typeof(System.Action<System.Int32, System.Boolean>), new DelegateValue(System_Action_int_bool));
        dict.Add(typeof(System.Action<System.String, System.Boolean>), new DelegateValue(System_Action_string_bool));
        dict.Add(typeof(System.Action<System.String, System.Int32, System.Single, System.Single>), new DelegateValue(System_Action_string_int_float_float));
        dict.Add(typeof(System.Action<UnityEngine.Transform>), new DelegateValue(System_Action_UnityEngine_Transform));
        dict.Add(typeof(System.Action<UnityEngine.Transform, System.Int32, System.Int32>), new DelegateValue(System_Action_UnityEngine_Transform_int_int));
        dict.Add(typeof(System.Action<System.String, UnityEngine.Transform>), new DelegateValue(System_Action_string_UnityEngine_Transform));
        dict.Add(typeof(System.Action<System.String>), new DelegateValue(System_Action_string));
        // HP_RichTextDelegateUtil is an alias for this same BELBENEX_RichTextDelegateUtil type.
        // Adding its StringDelegate under the alias as well would register the same key twice and
        // throw.
        dict.Add(typeof(BELBENEX_RichTextDelegateUtil.StringDelegate), new DelegateValue(BELBENEX_RichTextDelegateUtil_StringDelegate));
        dict.Add(typeof(System.Action<System.String, System.Single>), new DelegateValue(System_Action_string_float));
        dict.Add(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter), new DelegateValue(VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter));
        dict.Add(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit), new DelegateValue(VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit));
        dict.Add(typeof(GALDELIX.CF_NotificationToLua.DelegateOnCombo), new DelegateValue(VK_CF_NotificationToLua_DelegateOnCombo));
        dict.Add(typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D), new DelegateValue(VK_CF_NotificationToLua_DelegateOnTriggerEnter2D));
        dict.Add(typeof(GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D), new DelegateValue(VK_CF_NotificationToLua_DelegateOnTriggerStay2D));
        dict.Add(typeof(GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss), new DelegateValue(VK_CF_NotificationToLua_DelegateOnFruitMiss));
        dict.Add(typeof(DGS_EventTriggerUtility.VoidDelegate), new DelegateValue(DGS_EventTriggerUtility_VoidDelegate));
        dict.Add(typeof(CallBack<DGS_ScrollFlowItem>), new DelegateValue(CallBack_DGS_ScrollFlowItem));
        dict.Add(typeof(ClickCallBack<DGS_ScrollFlowItem>), new DelegateValue(ClickCallBack_DGS_ScrollFlowItem));
        dict.Add(typeof(DragCallBack), new DelegateValue(DragCallBack));
        // DGS_NotificationToLua is the using alias at the top of the file, so these keys are
        // delegate types nested in SELDAVEX_NotificationToLua.
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnIsMousePointCollisionIndex), new DelegateValue(DGS_NotificationToLua_DelegateOnIsMousePointCollisionIndex));
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnIsMousePointBossIndex), new DelegateValue(DGS_NotificationToLua_DelegateOnIsMousePointBossIndex));
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnIsMousePointNormalIndex), new DelegateValue(DGS_NotificationToLua_DelegateOnIsMousePointNormalIndex));
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnMonsterTriggerEnter), new DelegateValue(DGS_NotificationToLua_DelegateOnMonsterTriggerEnter));
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnWeaponTriggerEnter), new DelegateValue(DGS_NotificationToLua_DelegateOnWeaponTriggerEnter));
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnChangeToRoomCamera), new DelegateValue(DGS_NotificationToLua_DelegateOnChangeToRoomCamera));
        dict.Add(typeof(DGS_NotificationToLua.DelegateOnChangeToBattleCamera), new DelegateValue(DGS_NotificationToLua_DelegateOnChangeToBattleCamera));
        dict.Add(typeof(UnityEngine.Canvas.WillRenderCanvases), new DelegateValue(UnityEngine_Canvas_WillRenderCanvases));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new DelegateValue(Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate));
        dict.Add(typeof(Spine.Unity.UpdateBonesDelegate), new DelegateValue(Spine_Unity_UpdateBonesDelegate));
        dict.Add(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new DelegateValue(Spine_Unity_SkeletonRenderer_InstructionDelegate));
        dict.Add(typeof(Spine.AnimationState.StartEndDelegate), new DelegateValue(Spine_AnimationState_StartEndDelegate));
        dict.Add(typeof(Spine.AnimationState.EventDelegate), new DelegateValue(Spine_AnimationState_EventDelegate));
        dict.Add(typeof(Spine.AnimationState.CompleteDelegate), new DelegateValue(Spine_AnimationState_CompleteDelegate));
        dict.Add(typeof(System.Action<System.String, System.String, LuaInterface.LuaByteBuffer>), new DelegateValue(System_Action_string_string_LuaInterface_LuaByteBuffer));
        dict.Add(typeof(System.Action<System.UInt16, LuaInterface.LuaByteBuffer>), new DelegateValue(System_Action_ushort_LuaInterface_LuaByteBuffer));
    }

    /// <summary>
    /// Looks up the factory registered for t and runs it. If func is left null, the result is the
    /// do-nothing delegate of that type; otherwise it is a wrapper that forwards each invocation to
    /// Lua. The caller must cast the returned Delegate to t. An unregistered type throws
    /// LuaException naming the type, so a new callback type needs both a factory method and its
    /// entry in Register.
    /// </summary>
    [NoToLua]
    public static Delegate CreateDelegate(Type t, LuaFunction func = null)
    {
        DelegateValue dv = null;

        // TryGetValue sends a missing key to the LuaException below instead of letting it escape
        // as KeyNotFoundException, and it needs only one lookup.
        if (dict.TryGetValue(t, out dv))
        {
            // The null check on func is left to the factory itself, which chooses between the
            // empty delegate and the wrapper.
            return dv(func);
        }
        else
        {
            // The table is not changed when a lookup fails; the message carries the type name as
            // formatted by LuaMisc.GetTypeName.
            throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
        }
    }

    /// <summary>
    /// Detaches one Lua function from a possibly multicast delegate and returns the result, which
    /// the caller must store back because delegates are immutable. For example, if obj invokes
    /// [handlerA, wrap(f), wrap(g)] and func is f, the result invokes [handlerA, wrap(g)], and f
    /// goes to the state for deferred disposal. If no entry wraps func, obj is returned unchanged.
    /// If the removed entry was the only one, Delegate.Remove yields null.
    /// </summary>
    [NoToLua]
    public static Delegate RemoveDelegate(Delegate obj, LuaFunction func)
    {
        // Both func and obj are dereferenced before anything else, so neither may be null. The
        // state is fetched up front because the disposal below goes through it.
        LuaState state = func.GetLuaState();
        // GetInvocationList returns a new array in call order, so reassigning obj inside the loop
        // does not change what is being iterated.
        Delegate[] ds = obj.GetInvocationList();

        for (int i = 0; i < ds.Length; i++)
        {
            // Only entries built by this file's wrappers have a LuaDelegate as their Target.
            // Ordinary C# handlers give null here and are skipped, and so do the do-nothing
            // delegates made for a null func, because their Target is never a LuaDelegate.
            LuaDelegate fn = ds[i].Target as LuaDelegate;

            // The match is on the wrapped LuaFunction, compared with ==, and not on the wrapper
            // object. Each CreateDelegate call builds a new wrapper, even for the same function.
            if (fn != null && fn.func == func)
            {
                // Removing ds[i] itself, the exact wrapper instance found in the list, leaves the
                // other entries in place, including other wrappers of different functions.
                obj = Delegate.Remove(obj, ds[i]);
                // The matched wrapper's Lua function is passed to the state's DelayDispose instead
                // of being disposed here.
                state.DelayDispose(fn.func);
                // Stops at the first match. A function that was added twice stays attached once,
                // and detaching both copies takes two calls.
                break;
            }
        }

        return obj;
    }

    /// <summary>
    /// Pattern shared by every factory below. A null func yields a delegate with an empty body, so
    /// callers always get a non-null instance of the requested type that they can invoke or
    /// combine. Otherwise a new wrapper is created around func, and its Call method becomes the
    /// delegate.
    /// </summary>
    static public System.Delegate System_Action(LuaFunction func)
    {
        if (func == null)
        {
            System.Action fn = delegate
            {
            };
            return fn;
        }

        // Binding the wrapper's Call as a method group makes the wrapper the delegate's Target.
        // RemoveDelegate relies on this to find the Lua function again.
        System.Action ev = new System_Action_Event(func).Call;
        return ev;
    }

    /// <summary>
    /// Holds the Lua function through the LuaDelegate base, where RemoveDelegate reads it back as
    /// func. Call must match the delegate's signature exactly, or the method-group conversion in
    /// the factory no longer compiles.
    /// </summary>
    private class System_Action_Event : LuaDelegate
    {
        public System_Action_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            // With no arguments to pass, the single Call() on the Lua function is used instead of
            // the begin, push, pcall, end sequence that the wrappers with parameters use.
            func.Call();
        }
    }

    /// <summary>
    /// Same pattern for Unity's parameterless UnityAction. Given a null func, the resulting
    /// listener does nothing when invoked.
    /// </summary>
    static public System.Delegate UnityEngine_Events_UnityAction(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.Events.UnityAction fn = delegate
            {
            };
            return fn;
        }

        UnityEngine.Events.UnityAction ev = new UnityEngine_Events_UnityAction_Event(func).Call;
        return ev;
    }

    private class UnityEngine_Events_UnityAction_Event : LuaDelegate
    {
        public UnityEngine_Events_UnityAction_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// DOTween's parameterless TweenCallback; the wrapper makes a plain call and passes nothing
    /// from the tween to Lua.
    /// </summary>
    static public System.Delegate DG_Tweening_TweenCallback(LuaFunction func)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback fn = delegate
            {
            };
            return fn;
        }

        DG.Tweening.TweenCallback ev = new DG_Tweening_TweenCallback_Event(func).Call;
        return ev;
    }

    private class DG_Tweening_TweenCallback_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// TweenCallback closed over int. It is a separate key from the parameterless TweenCallback
    /// above, even though the two share a name.
    /// </summary>
    static public System.Delegate DG_Tweening_TweenCallback_int(LuaFunction func)
    {
        if (func == null)
        {
            DG.Tweening.TweenCallback<int> fn = delegate (System.Int32 param0)
             {
             };
            return fn;
        }

        DG.Tweening.TweenCallback<int> ev = new DG_Tweening_TweenCallback_int_Event(func).Call;
        return ev;
    }

    private class DG_Tweening_TweenCallback_int_Event : LuaDelegate
    {
        public DG_Tweening_TweenCallback_int_Event(LuaFunction func) : base(func) { }

        /// <summary>
        /// BeginPCall starts the call, each Push adds one argument in Lua's positional order, PCall
        /// runs the function with everything pushed since BeginPCall, and EndPCall comes last.
        /// Every wrapper with parameters in this file keeps these steps in this order.
        /// </summary>
        public void Call(System.Int32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Has the same empty signature as System.Action but is a distinct delegate type, so it needs
    /// its own key, factory and wrapper even though the wrapper body is the same.
    /// </summary>
    static public System.Delegate Z3_Core_AnimCallback(LuaFunction func)
    {
        if (func == null)
        {
            Z3_Core.AnimCallback fn = delegate
            {
            };
            return fn;
        }

        Z3_Core.AnimCallback ev = new Z3_Core_AnimCallback_Event(func).Call;
        return ev;
    }

    private class Z3_Core_AnimCallback_Event : LuaDelegate
    {
        public Z3_Core_AnimCallback_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Unity's log callback passes the message, the stack trace and the LogType. They are pushed in
    /// that order, so a Lua handler receives them as its first, second and third parameters.
    /// </summary>
    static public System.Delegate UnityEngine_Application_LogCallback(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.Application.LogCallback fn = delegate (System.String param0, System.String param1, UnityEngine.LogType param2)
            {
            };
            return fn;
        }

        UnityEngine.Application.LogCallback ev = new UnityEngine_Application_LogCallback_Event(func).Call;
        return ev;
    }

    private class UnityEngine_Application_LogCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_LogCallback_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1, UnityEngine.LogType param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            // The LogType enum goes to whichever Push overload C# picks for its static type at
            // compile time.
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Three arguments, string, bool and string, are forwarded in declaration order. A Lua handler
    /// declared with fewer parameters ignores the extra ones, as Lua does with any surplus
    /// arguments.
    /// </summary>
    static public System.Delegate UnityEngine_Application_AdvertisingIdentifierCallback(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.Application.AdvertisingIdentifierCallback fn = delegate (System.String param0, System.Boolean param1, System.String param2)
            {
            };
            return fn;
        }

        UnityEngine.Application.AdvertisingIdentifierCallback ev = new UnityEngine_Application_AdvertisingIdentifierCallback_Event(func).Call;
        return ev;
    }

    private class UnityEngine_Application_AdvertisingIdentifierCallback_Event : LuaDelegate
    {
        public UnityEngine_Application_AdvertisingIdentifierCallback_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.Boolean param1, System.String param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards the RectTransform as the single Lua argument each time Unity invokes the callback.
    /// </summary>
    static public System.Delegate UnityEngine_RectTransform_ReapplyDrivenProperties(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.RectTransform.ReapplyDrivenProperties fn = delegate (UnityEngine.RectTransform param0)
            {
            };
            return fn;
        }

        UnityEngine.RectTransform.ReapplyDrivenProperties ev = new UnityEngine_RectTransform_ReapplyDrivenProperties_Event(func).Call;
        return ev;
    }

    private class UnityEngine_RectTransform_ReapplyDrivenProperties_Event : LuaDelegate
    {
        public UnityEngine_RectTransform_ReapplyDrivenProperties_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.RectTransform param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards the camera passed by Unity as the only argument, unchanged.
    /// </summary>
    static public System.Delegate UnityEngine_Camera_CameraCallback(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.Camera.CameraCallback fn = delegate (UnityEngine.Camera param0)
            {
            };
            return fn;
        }

        UnityEngine.Camera.CameraCallback ev = new UnityEngine_Camera_CameraCallback_Event(func).Call;
        return ev;
    }

    private class UnityEngine_Camera_CameraCallback_Event : LuaDelegate
    {
        public UnityEngine_Camera_CameraCallback_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Camera param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The null variant leaves the sample buffer untouched. With a function, the float array itself
    /// is pushed as the single Lua argument.
    /// </summary>
    static public System.Delegate UnityEngine_AudioClip_PCMReaderCallback(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.AudioClip.PCMReaderCallback fn = delegate (System.Single[] param0)
            {
            };
            return fn;
        }

        UnityEngine.AudioClip.PCMReaderCallback ev = new UnityEngine_AudioClip_PCMReaderCallback_Event(func).Call;
        return ev;
    }

    private class UnityEngine_AudioClip_PCMReaderCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMReaderCallback_Event(LuaFunction func) : base(func) { }

        public void Call(System.Single[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards the position as a single int argument.
    /// </summary>
    static public System.Delegate UnityEngine_AudioClip_PCMSetPositionCallback(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.AudioClip.PCMSetPositionCallback fn = delegate (System.Int32 param0)
            {
            };
            return fn;
        }

        UnityEngine.AudioClip.PCMSetPositionCallback ev = new UnityEngine_AudioClip_PCMSetPositionCallback_Event(func).Call;
        return ev;
    }

    private class UnityEngine_AudioClip_PCMSetPositionCallback_Event : LuaDelegate
    {
        public UnityEngine_AudioClip_PCMSetPositionCallback_Event(LuaFunction func) : base(func) { }

        public void Call(System.Int32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// This is the only registered delegate that returns a value. The null variant returns
    /// default(char), the zero character, which Unity's InputField takes to mean no character is
    /// inserted.
    /// </summary>
    static public System.Delegate UnityEngine_UI_InputField_OnValidateInput(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.UI.InputField.OnValidateInput fn = delegate (System.String param0, System.Int32 param1, System.Char param2)
            {
                return default(System.Char);
            };
            return fn;
        }

        UnityEngine.UI.InputField.OnValidateInput ev = new UnityEngine_UI_InputField_OnValidateInput_Event(func).Call;
        return ev;
    }

    private class UnityEngine_UI_InputField_OnValidateInput_Event : LuaDelegate
    {
        public UnityEngine_UI_InputField_OnValidateInput_Event(LuaFunction func) : base(func) { }

        /// <summary>
        /// Unlike the void wrappers, this one must read the Lua result after PCall and before
        /// EndPCall, because the value is taken from the call that PCall just ran.
        /// </summary>
        public System.Char Call(System.String param0, System.Int32 param1, System.Char param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            // The value read by CheckNumber is cast through UInt16 into a single UTF-16 code unit.
            // For example, a Lua handler returning 65 yields (ushort)65, which becomes 'A' and is
            // what InputField inserts. Returning 0 gives the zero character, just as the null
            // variant does.
            System.Char ret = (System.Char)(System.UInt16)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }

    /// <summary>
    /// The object array is pushed as one argument, so Lua receives the whole array rather than each
    /// element as a separate parameter.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_Objects(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Object[]> fn = delegate (UnityEngine.Object[] param0)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.Object[]> ev = new System_Action_UnityEngine_Objects_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_Objects_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Objects_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Object[] param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A single UnityEngine.Object is forwarded as the only argument. This key is separate from the
    /// array form above.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_Object(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Object> fn = delegate (UnityEngine.Object param0)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.Object> ev = new System_Action_UnityEngine_Object_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_Object_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Object_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Object param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// CSFunction takes a params object array, so one delegate type can carry any number of
    /// arguments; the null variant ignores them all.
    /// </summary>
    static public System.Delegate CSFunction(LuaFunction func)
    {
        if (func == null)
        {
            CSFunction fn = delegate (System.Object[] param0)
            {
            };
            return fn;
        }

        CSFunction ev = new CSFunction_Event(func).Call;
        return ev;
    }

    private class CSFunction_Event : LuaDelegate
    {
        public CSFunction_Event(LuaFunction func) : base(func) { }

        /// <summary>
        /// The elements are pushed one at a time in array order, so Lua sees them as separate
        /// positional parameters. For example, invoking with (1, "a") pushes 1 and then "a", and
        /// the Lua function receives two arguments; an empty array calls it with none.
        /// </summary>
        public void Call(params System.Object[] param0)
        {
            func.BeginPCall();

            for (int i = 0; i < param0.Length; i++)
            {
                func.Push(param0[i]);
            }

            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// RectTransform, then int, forwarded in that order as Lua's first and second arguments.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_RectTransform_int(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.RectTransform, System.Int32> fn = delegate (UnityEngine.RectTransform param0, System.Int32 param1)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.RectTransform, System.Int32> ev = new System_Action_UnityEngine_RectTransform_int_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_RectTransform_int_Event : LuaDelegate
    {
        public System_Action_UnityEngine_RectTransform_int_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.RectTransform param0, System.Int32 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The font texture rebuild callback takes nothing, so the wrapper makes a plain call with no
    /// arguments.
    /// </summary>
    static public System.Delegate UnityEngine_Font_FontTextureRebuildCallback(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.Font.FontTextureRebuildCallback fn = delegate
            {
            };
            return fn;
        }

        UnityEngine.Font.FontTextureRebuildCallback ev = new UnityEngine_Font_FontTextureRebuildCallback_Event(func).Call;
        return ev;
    }

    private class UnityEngine_Font_FontTextureRebuildCallback_Event : LuaDelegate
    {
        public UnityEngine_Font_FontTextureRebuildCallback_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Action&lt;Font&gt; is a different key from Font.FontTextureRebuildCallback above. This one
    /// passes the Font to Lua.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_Font(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Font> fn = delegate (UnityEngine.Font param0)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.Font> ev = new System_Action_UnityEngine_Font_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_Font_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Font_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Font param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Action&lt;int&gt; forwards one integer. It stays separate from TweenCallback&lt;int&gt; and
    /// the other int-taking delegate types, even though their wrapper bodies match.
    /// </summary>
    static public System.Delegate System_Action_int(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.Int32> fn = delegate (System.Int32 param0)
            {
            };
            return fn;
        }

        System.Action<System.Int32> ev = new System_Action_int_Event(func).Call;
        return ev;
    }

    private class System_Action_int_Event : LuaDelegate
    {
        public System_Action_int_Event(LuaFunction func) : base(func) { }

        public void Call(System.Int32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Transform, then int, forwarded in order. Action&lt;Transform, int, int&gt; further down is
    /// its own key.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_Transform_int(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Transform, System.Int32> fn = delegate (UnityEngine.Transform param0, System.Int32 param1)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.Transform, System.Int32> ev = new System_Action_UnityEngine_Transform_int_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_Transform_int_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Transform_int_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Transform param0, System.Int32 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for GALDELIX.TouchTriggerUtility.VoidDelegate; the wrapper forwards its single
    /// GameObject argument to Lua.
    /// </summary>
    static public System.Delegate VK_TouchTriggerUtility_VoidDelegate(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.TouchTriggerUtility.VoidDelegate fn = delegate (UnityEngine.GameObject param0)
            {
            };
            return fn;
        }

        GALDELIX.TouchTriggerUtility.VoidDelegate ev = new VK_TouchTriggerUtility_VoidDelegate_Event(func).Call;
        return ev;
    }

    private class VK_TouchTriggerUtility_VoidDelegate_Event : LuaDelegate
    {
        public VK_TouchTriggerUtility_VoidDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Two GameObjects, forwarded in declaration order. Swapping the two pushes would swap the
    /// values on the Lua side.
    /// </summary>
    static public System.Delegate VK_CollisionTriggerUtility_VoidDelegate(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CollisionTriggerUtility.VoidDelegate fn = delegate (UnityEngine.GameObject param0, UnityEngine.GameObject param1)
            {
            };
            return fn;
        }

        GALDELIX.CollisionTriggerUtility.VoidDelegate ev = new VK_CollisionTriggerUtility_VoidDelegate_Event(func).Call;
        return ev;
    }

    private class VK_CollisionTriggerUtility_VoidDelegate_Event : LuaDelegate
    {
        public VK_CollisionTriggerUtility_VoidDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.GameObject param0, UnityEngine.GameObject param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// One int argument, pushed as it arrives.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnSupportScreenRotate(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate fn = delegate (System.Int32 param0)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnSupportScreenRotate ev = new VK_NotificationToLua_DelegateOnSupportScreenRotate_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnSupportScreenRotate_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnSupportScreenRotate_Event(LuaFunction func) : base(func) { }

        public void Call(System.Int32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// One float argument. C# picks the Push overload from the float parameter type at compile
    /// time.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnAdaptScreenListener(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener fn = delegate (System.Single param0)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnAdaptScreenListener ev = new VK_NotificationToLua_DelegateOnAdaptScreenListener_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnAdaptScreenListener_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnAdaptScreenListener_Event(LuaFunction func) : base(func) { }

        public void Call(System.Single param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Three strings, forwarded in order as Lua's first three arguments. Null strings are passed on
    /// as they are, with no check here.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnPhoneLocationResponseResult(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult fn = delegate (System.String param0, System.String param1, System.String param2)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnPhoneLocationResponseResult ev = new VK_NotificationToLua_DelegateOnPhoneLocationResponseResult_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnPhoneLocationResponseResult_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnPhoneLocationResponseResult_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1, System.String param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Two strings in declaration order. The next three GALDELIX.NotificationToLua delegates have
    /// the same shape, but each is a distinct type with its own key, factory and wrapper.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnBaiduLocationResponseResult(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult fn = delegate (System.String param0, System.String param1)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnBaiduLocationResponseResult ev = new VK_NotificationToLua_DelegateOnBaiduLocationResponseResult_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnBaiduLocationResponseResult_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnBaiduLocationResponseResult_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Two strings, forwarded in declaration order; the wrapper is separate only because the
    /// delegate type is.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult fn = delegate (System.String param0, System.String param1)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnBaiduCDTansformResponseResult ev = new VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnBaiduCDTansformResponseResult_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same two-string shape, forwarded in order as Lua's first and second arguments.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult fn = delegate (System.String param0, System.String param1)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnBaiduDistanceResponseResult ev = new VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnBaiduDistanceResponseResult_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Two strings, pushed in order. The null variant discards both.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnShareCallBack(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnShareCallBack fn = delegate (System.String param0, System.String param1)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnShareCallBack ev = new VK_NotificationToLua_DelegateOnShareCallBack_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnShareCallBack_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnShareCallBack_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Seven strings, all pushed in declaration order, so param0 arrives as the Lua handler's first
    /// argument and param6 as its seventh.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnWeiXinResponse(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnWeiXinResponse fn = delegate (System.String param0, System.String param1, System.String param2, System.String param3, System.String param4, System.String param5, System.String param6)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnWeiXinResponse ev = new VK_NotificationToLua_DelegateOnWeiXinResponse_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnWeiXinResponse_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnWeiXinResponse_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1, System.String param2, System.String param3, System.String param4, System.String param5, System.String param6)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.Push(param4);
            func.Push(param5);
            func.Push(param6);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// One string, forwarded as the only Lua argument.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnWeiXinProcessErr(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr fn = delegate (System.String param0)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnWeiXinProcessErr ev = new VK_NotificationToLua_DelegateOnWeiXinProcessErr_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnWeiXinProcessErr_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnWeiXinProcessErr_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Two ints, pushed first and then second, so their order on the Lua side matches the C#
    /// signature.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegatePlayReceivedChatData(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegatePlayReceivedChatData fn = delegate (System.Int32 param0, System.Int32 param1)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegatePlayReceivedChatData ev = new VK_NotificationToLua_DelegatePlayReceivedChatData_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegatePlayReceivedChatData_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegatePlayReceivedChatData_Event(LuaFunction func) : base(func) { }

        public void Call(System.Int32 param0, System.Int32 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// One string, forwarded to Lua unchanged.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnIOSPurchesResult(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult fn = delegate (System.String param0)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnIOSPurchesResult ev = new VK_NotificationToLua_DelegateOnIOSPurchesResult_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnIOSPurchesResult_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnIOSPurchesResult_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same single-string shape as the delegate above, but a separate type, so it keeps its own
    /// entry.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnIOSPurchesFailed(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed fn = delegate (System.String param0)
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnIOSPurchesFailed ev = new VK_NotificationToLua_DelegateOnIOSPurchesFailed_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnIOSPurchesFailed_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnIOSPurchesFailed_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Parameterless, so the wrapper makes a plain call; the null variant does nothing.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnPause(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnPause fn = delegate
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnPause ev = new VK_NotificationToLua_DelegateOnPause_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnPause_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnPause_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Parameterless, like the factory above, with its own key.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnResume(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnResume fn = delegate
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnResume ev = new VK_NotificationToLua_DelegateOnResume_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnResume_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnResume_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Parameterless, and otherwise handled the same way as the two factories above.
    /// </summary>
    static public System.Delegate VK_NotificationToLua_DelegateOnMenuBack(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.NotificationToLua.DelegateOnMenuBack fn = delegate
            {
            };
            return fn;
        }

        GALDELIX.NotificationToLua.DelegateOnMenuBack ev = new VK_NotificationToLua_DelegateOnMenuBack_Event(func).Call;
        return ev;
    }

    private class VK_NotificationToLua_DelegateOnMenuBack_Event : LuaDelegate
    {
        public VK_NotificationToLua_DelegateOnMenuBack_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// int, then bool, pushed in that order.
    /// </summary>
    static public System.Delegate System_Action_int_bool(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.Int32, System.Boolean> fn = delegate (System.Int32 param0, System.Boolean param1)
            {
            };
            return fn;
        }

        System.Action<System.Int32, System.Boolean> ev = new System_Action_int_bool_Event(func).Call;
        return ev;
    }

    private class System_Action_int_bool_Event : LuaDelegate
    {
        public System_Action_int_bool_Event(LuaFunction func) : base(func) { }

        public void Call(System.Int32 param0, System.Boolean param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// string, then bool, pushed in that order.
    /// </summary>
    static public System.Delegate System_Action_string_bool(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.String, System.Boolean> fn = delegate (System.String param0, System.Boolean param1)
            {
            };
            return fn;
        }

        System.Action<System.String, System.Boolean> ev = new System_Action_string_bool_Event(func).Call;
        return ev;
    }

    private class System_Action_string_bool_Event : LuaDelegate
    {
        public System_Action_string_bool_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.Boolean param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Four arguments, string, int, float and float, pushed in that order. A Lua handler declared
    /// with fewer parameters ignores the trailing ones.
    /// </summary>
    static public System.Delegate System_Action_string_int_float_float(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.String, System.Int32, System.Single, System.Single> fn = delegate (System.String param0, System.Int32 param1, System.Single param2, System.Single param3)
            {
            };
            return fn;
        }

        System.Action<System.String, System.Int32, System.Single, System.Single> ev = new System_Action_string_int_float_float_Event(func).Call;
        return ev;
    }

    private class System_Action_string_int_float_float_Event : LuaDelegate
    {
        public System_Action_string_int_float_float_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.Int32 param1, System.Single param2, System.Single param3)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.Push(param3);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Action&lt;Transform&gt; forwards one Transform. It is not the same key as the
    /// Transform-plus-int forms.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_Transform(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Transform> fn = delegate (UnityEngine.Transform param0)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.Transform> ev = new System_Action_UnityEngine_Transform_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_Transform_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Transform param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Transform and two ints, pushed in order as Lua's three arguments.
    /// </summary>
    static public System.Delegate System_Action_UnityEngine_Transform_int_int(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Transform, System.Int32, System.Int32> fn = delegate (UnityEngine.Transform param0, System.Int32 param1, System.Int32 param2)
            {
            };
            return fn;
        }

        System.Action<UnityEngine.Transform, System.Int32, System.Int32> ev = new System_Action_UnityEngine_Transform_int_int_Event(func).Call;
        return ev;
    }

    private class System_Action_UnityEngine_Transform_int_int_Event : LuaDelegate
    {
        public System_Action_UnityEngine_Transform_int_int_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Transform param0, System.Int32 param1, System.Int32 param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// string, then Transform, forwarded in declaration order.
    /// </summary>
    static public System.Delegate System_Action_string_UnityEngine_Transform(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.String, UnityEngine.Transform> fn = delegate (System.String param0, UnityEngine.Transform param1)
            {
            };
            return fn;
        }

        System.Action<System.String, UnityEngine.Transform> ev = new System_Action_string_UnityEngine_Transform_Event(func).Call;
        return ev;
    }

    private class System_Action_string_UnityEngine_Transform_Event : LuaDelegate
    {
        public System_Action_string_UnityEngine_Transform_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, UnityEngine.Transform param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Action&lt;string&gt; with one argument; BELBENEX_RichTextDelegateUtil.StringDelegate below
    /// has the same signature but is a different key.
    /// </summary>
    static public System.Delegate System_Action_string(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.String> fn = delegate (System.String param0)
            {
            };
            return fn;
        }

        System.Action<System.String> ev = new System_Action_string_Event(func).Call;
        return ev;
    }

    private class System_Action_string_Event : LuaDelegate
    {
        public System_Action_string_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Factory for BELBENEX_RichTextDelegateUtil.StringDelegate, forwarding its one string
    /// argument.
    /// </summary>
    static public System.Delegate BELBENEX_RichTextDelegateUtil_StringDelegate(LuaFunction func)
    {
        if (func == null)
        {
            BELBENEX_RichTextDelegateUtil.StringDelegate fn = delegate (System.String param0)
            {
            };
            return fn;
        }

        BELBENEX_RichTextDelegateUtil.StringDelegate ev = new BELBENEX_RichTextDelegateUtil_StringDelegate_Event(func).Call;
        return ev;
    }

    private class BELBENEX_RichTextDelegateUtil_StringDelegate_Event : LuaDelegate
    {
        public BELBENEX_RichTextDelegateUtil_StringDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// string, then float, pushed in order.
    /// </summary>
    static public System.Delegate System_Action_string_float(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.String, System.Single> fn = delegate (System.String param0, System.Single param1)
            {
            };
            return fn;
        }

        System.Action<System.String, System.Single> ev = new System_Action_string_float_Event(func).Call;
        return ev;
    }

    private class System_Action_string_float_Event : LuaDelegate
    {
        public System_Action_string_float_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.Single param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Forwards the GameObject as the only argument.
    /// </summary>
    static public System.Delegate VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter fn = delegate (UnityEngine.GameObject param0)
            {
            };
            return fn;
        }

        GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderEnter ev = new VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter_Event(func).Call;
        return ev;
    }

    private class VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter_Event : LuaDelegate
    {
        public VK_CF_NotificationToLua_DelegateOnCollisionBlenderEnter_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same single-GameObject shape as the enter callback above, under a separate type.
    /// </summary>
    static public System.Delegate VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit fn = delegate (UnityEngine.GameObject param0)
            {
            };
            return fn;
        }

        GALDELIX.CF_NotificationToLua.DelegateOnCollisionBlenderExit ev = new VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit_Event(func).Call;
        return ev;
    }

    private class VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit_Event : LuaDelegate
    {
        public VK_CF_NotificationToLua_DelegateOnCollisionBlenderExit_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// One int, forwarded as the only argument.
    /// </summary>
    static public System.Delegate VK_CF_NotificationToLua_DelegateOnCombo(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CF_NotificationToLua.DelegateOnCombo fn = delegate (System.Int32 param0)
            {
            };
            return fn;
        }

        GALDELIX.CF_NotificationToLua.DelegateOnCombo ev = new VK_CF_NotificationToLua_DelegateOnCombo_Event(func).Call;
        return ev;
    }

    private class VK_CF_NotificationToLua_DelegateOnCombo_Event : LuaDelegate
    {
        public VK_CF_NotificationToLua_DelegateOnCombo_Event(LuaFunction func) : base(func) { }

        public void Call(System.Int32 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A GameObject and two floats, in that order. DelegateOnTriggerStay2D below has the same shape
    /// but is a separate type.
    /// </summary>
    static public System.Delegate VK_CF_NotificationToLua_DelegateOnTriggerEnter2D(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D fn = delegate (UnityEngine.GameObject param0, System.Single param1, System.Single param2)
            {
            };
            return fn;
        }

        GALDELIX.CF_NotificationToLua.DelegateOnTriggerEnter2D ev = new VK_CF_NotificationToLua_DelegateOnTriggerEnter2D_Event(func).Call;
        return ev;
    }

    private class VK_CF_NotificationToLua_DelegateOnTriggerEnter2D_Event : LuaDelegate
    {
        public VK_CF_NotificationToLua_DelegateOnTriggerEnter2D_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.GameObject param0, System.Single param1, System.Single param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same GameObject, float, float order as the enter callback above.
    /// </summary>
    static public System.Delegate VK_CF_NotificationToLua_DelegateOnTriggerStay2D(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D fn = delegate (UnityEngine.GameObject param0, System.Single param1, System.Single param2)
            {
            };
            return fn;
        }

        GALDELIX.CF_NotificationToLua.DelegateOnTriggerStay2D ev = new VK_CF_NotificationToLua_DelegateOnTriggerStay2D_Event(func).Call;
        return ev;
    }

    private class VK_CF_NotificationToLua_DelegateOnTriggerStay2D_Event : LuaDelegate
    {
        public VK_CF_NotificationToLua_DelegateOnTriggerStay2D_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.GameObject param0, System.Single param1, System.Single param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// string, then GameObject, pushed in declaration order.
    /// </summary>
    static public System.Delegate VK_CF_NotificationToLua_DelegateOnFruitMiss(LuaFunction func)
    {
        if (func == null)
        {
            GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss fn = delegate (System.String param0, UnityEngine.GameObject param1)
            {
            };
            return fn;
        }

        GALDELIX.CF_NotificationToLua.DelegateOnFruitMiss ev = new VK_CF_NotificationToLua_DelegateOnFruitMiss_Event(func).Call;
        return ev;
    }

    private class VK_CF_NotificationToLua_DelegateOnFruitMiss_Event : LuaDelegate
    {
        public VK_CF_NotificationToLua_DelegateOnFruitMiss_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, UnityEngine.GameObject param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Its wrapper pushes the PointerEventData with PushObject rather than a typed Push overload.
    /// Several Spine wrappers further down do the same, so keep the two push methods distinct when
    /// editing these calls.
    /// </summary>
    static public System.Delegate DGS_EventTriggerUtility_VoidDelegate(LuaFunction func)
    {
        if (func == null)
        {
            DGS_EventTriggerUtility.VoidDelegate fn = delegate (UnityEngine.EventSystems.PointerEventData param0)
            {
            };
            return fn;
        }

        DGS_EventTriggerUtility.VoidDelegate ev = new DGS_EventTriggerUtility_VoidDelegate_Event(func).Call;
        return ev;
    }

    private class DGS_EventTriggerUtility_VoidDelegate_Event : LuaDelegate
    {
        public DGS_EventTriggerUtility_VoidDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.EventSystems.PointerEventData param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Closed generic CallBack&lt;DGS_ScrollFlowItem&gt;. Only this instantiation is registered, so
    /// CreateDelegate fails for any other type argument.
    /// </summary>
    static public System.Delegate CallBack_DGS_ScrollFlowItem(LuaFunction func)
    {
        if (func == null)
        {
            CallBack<DGS_ScrollFlowItem> fn = delegate (DGS_ScrollFlowItem param0)
            {
            };
            return fn;
        }

        CallBack<DGS_ScrollFlowItem> ev = new CallBack_DGS_ScrollFlowItem_Event(func).Call;
        return ev;
    }

    private class CallBack_DGS_ScrollFlowItem_Event : LuaDelegate
    {
        public CallBack_DGS_ScrollFlowItem_Event(LuaFunction func) : base(func) { }

        public void Call(DGS_ScrollFlowItem param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// ClickCallBack closed over the same item type; it is a separate key from
    /// CallBack&lt;DGS_ScrollFlowItem&gt; despite the identical signature.
    /// </summary>
    static public System.Delegate ClickCallBack_DGS_ScrollFlowItem(LuaFunction func)
    {
        if (func == null)
        {
            ClickCallBack<DGS_ScrollFlowItem> fn = delegate (DGS_ScrollFlowItem param0)
            {
            };
            return fn;
        }

        ClickCallBack<DGS_ScrollFlowItem> ev = new ClickCallBack_DGS_ScrollFlowItem_Event(func).Call;
        return ev;
    }

    private class ClickCallBack_DGS_ScrollFlowItem_Event : LuaDelegate
    {
        public ClickCallBack_DGS_ScrollFlowItem_Event(LuaFunction func) : base(func) { }

        public void Call(DGS_ScrollFlowItem param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Like CSFunction, DragCallBack is both the delegate type and this method's name. In the
    /// declarations inside the body, C# resolves it to the type.
    /// </summary>
    static public System.Delegate DragCallBack(LuaFunction func)
    {
        if (func == null)
        {
            DragCallBack fn = delegate
            {
            };
            return fn;
        }

        DragCallBack ev = new DragCallBack_Event(func).Call;
        return ev;
    }

    private class DragCallBack_Event : LuaDelegate
    {
        public DragCallBack_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Forwards one Vector3; C# picks the Push overload from the parameter type.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnIsMousePointCollisionIndex(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnIsMousePointCollisionIndex fn = delegate (UnityEngine.Vector3 param0)
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnIsMousePointCollisionIndex ev = new DGS_NotificationToLua_DelegateOnIsMousePointCollisionIndex_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnIsMousePointCollisionIndex_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnIsMousePointCollisionIndex_Event(LuaFunction func) : base(func) { }

        public void Call(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A LuaTable and then a Vector3, pushed in that order as Lua's first and second arguments.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnIsMousePointBossIndex(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnIsMousePointBossIndex fn = delegate (LuaInterface.LuaTable param0, UnityEngine.Vector3 param1)
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnIsMousePointBossIndex ev = new DGS_NotificationToLua_DelegateOnIsMousePointBossIndex_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnIsMousePointBossIndex_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnIsMousePointBossIndex_Event(LuaFunction func) : base(func) { }

        public void Call(LuaInterface.LuaTable param0, UnityEngine.Vector3 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Same LuaTable and Vector3 shape as the delegate above, but a distinct type with its own
    /// entry.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnIsMousePointNormalIndex(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnIsMousePointNormalIndex fn = delegate (LuaInterface.LuaTable param0, UnityEngine.Vector3 param1)
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnIsMousePointNormalIndex ev = new DGS_NotificationToLua_DelegateOnIsMousePointNormalIndex_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnIsMousePointNormalIndex_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnIsMousePointNormalIndex_Event(LuaFunction func) : base(func) { }

        public void Call(LuaInterface.LuaTable param0, UnityEngine.Vector3 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// LuaTable, int, LuaTable, pushed in that order, so the two tables arrive as Lua's first and
    /// third arguments.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnMonsterTriggerEnter(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnMonsterTriggerEnter fn = delegate (LuaInterface.LuaTable param0, System.Int32 param1, LuaInterface.LuaTable param2)
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnMonsterTriggerEnter ev = new DGS_NotificationToLua_DelegateOnMonsterTriggerEnter_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnMonsterTriggerEnter_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnMonsterTriggerEnter_Event(LuaFunction func) : base(func) { }

        public void Call(LuaInterface.LuaTable param0, System.Int32 param1, LuaInterface.LuaTable param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// LuaTable, then int, pushed in order.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnWeaponTriggerEnter(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnWeaponTriggerEnter fn = delegate (LuaInterface.LuaTable param0, System.Int32 param1)
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnWeaponTriggerEnter ev = new DGS_NotificationToLua_DelegateOnWeaponTriggerEnter_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnWeaponTriggerEnter_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnWeaponTriggerEnter_Event(LuaFunction func) : base(func) { }

        public void Call(LuaInterface.LuaTable param0, System.Int32 param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Parameterless; the wrapper makes a plain call.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnChangeToRoomCamera(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnChangeToRoomCamera fn = delegate
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnChangeToRoomCamera ev = new DGS_NotificationToLua_DelegateOnChangeToRoomCamera_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnChangeToRoomCamera_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnChangeToRoomCamera_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Parameterless, with the same handling as the factory above.
    /// </summary>
    static public System.Delegate DGS_NotificationToLua_DelegateOnChangeToBattleCamera(LuaFunction func)
    {
        if (func == null)
        {
            DGS_NotificationToLua.DelegateOnChangeToBattleCamera fn = delegate
            {
            };
            return fn;
        }

        DGS_NotificationToLua.DelegateOnChangeToBattleCamera ev = new DGS_NotificationToLua_DelegateOnChangeToBattleCamera_Event(func).Call;
        return ev;
    }

    private class DGS_NotificationToLua_DelegateOnChangeToBattleCamera_Event : LuaDelegate
    {
        public DGS_NotificationToLua_DelegateOnChangeToBattleCamera_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Canvas.WillRenderCanvases takes no arguments, so the wrapper makes a plain call.
    /// </summary>
    static public System.Delegate UnityEngine_Canvas_WillRenderCanvases(LuaFunction func)
    {
        if (func == null)
        {
            UnityEngine.Canvas.WillRenderCanvases fn = delegate
            {
            };
            return fn;
        }

        UnityEngine.Canvas.WillRenderCanvases ev = new UnityEngine_Canvas_WillRenderCanvases_Event(func).Call;
        return ev;
    }

    private class UnityEngine_Canvas_WillRenderCanvases_Event : LuaDelegate
    {
        public UnityEngine_Canvas_WillRenderCanvases_Event(LuaFunction func) : base(func) { }

        public void Call()
        {
            func.Call();
        }
    }

    /// <summary>
    /// Forwards the SkeletonRenderer with the typed Push, unlike the Spine wrappers that follow,
    /// which use PushObject for some arguments.
    /// </summary>
    static public System.Delegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func)
    {
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate fn = delegate (Spine.Unity.SkeletonRenderer param0)
            {
            };
            return fn;
        }

        Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate ev = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func).Call;
        return ev;
    }

    private class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The ISkeletonAnimation argument is pushed with PushObject.
    /// </summary>
    static public System.Delegate Spine_Unity_UpdateBonesDelegate(LuaFunction func)
    {
        if (func == null)
        {
            Spine.Unity.UpdateBonesDelegate fn = delegate (Spine.Unity.ISkeletonAnimation param0)
            {
            };
            return fn;
        }

        Spine.Unity.UpdateBonesDelegate ev = new Spine_Unity_UpdateBonesDelegate_Event(func).Call;
        return ev;
    }

    private class Spine_Unity_UpdateBonesDelegate_Event : LuaDelegate
    {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The SmartMesh.Instruction argument is pushed with PushObject.
    /// </summary>
    static public System.Delegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func)
    {
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.InstructionDelegate fn = delegate (Spine.Unity.SkeletonRenderer.SmartMesh.Instruction param0)
            {
            };
            return fn;
        }

        Spine.Unity.SkeletonRenderer.InstructionDelegate ev = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func).Call;
        return ev;
    }

    private class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(Spine.Unity.SkeletonRenderer.SmartMesh.Instruction param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// The AnimationState goes through PushObject and the int through the typed Push; the push
    /// method is chosen per parameter.
    /// </summary>
    static public System.Delegate Spine_AnimationState_StartEndDelegate(LuaFunction func)
    {
        if (func == null)
        {
            Spine.AnimationState.StartEndDelegate fn = delegate (Spine.AnimationState param0, System.Int32 param1)
            {
            };
            return fn;
        }

        Spine.AnimationState.StartEndDelegate ev = new Spine_AnimationState_StartEndDelegate_Event(func).Call;
        return ev;
    }

    private class Spine_AnimationState_StartEndDelegate_Event : LuaDelegate
    {
        public Spine_AnimationState_StartEndDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(Spine.AnimationState param0, System.Int32 param1)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// AnimationState, int and Spine.Event, in that order. Both object arguments use PushObject and
    /// the int uses Push.
    /// </summary>
    static public System.Delegate Spine_AnimationState_EventDelegate(LuaFunction func)
    {
        if (func == null)
        {
            Spine.AnimationState.EventDelegate fn = delegate (Spine.AnimationState param0, System.Int32 param1, Spine.Event param2)
            {
            };
            return fn;
        }

        Spine.AnimationState.EventDelegate ev = new Spine_AnimationState_EventDelegate_Event(func).Call;
        return ev;
    }

    private class Spine_AnimationState_EventDelegate_Event : LuaDelegate
    {
        public Spine_AnimationState_EventDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(Spine.AnimationState param0, System.Int32 param1, Spine.Event param2)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.Push(param1);
            func.PushObject(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// AnimationState through PushObject, then two ints, all pushed in declaration order.
    /// </summary>
    static public System.Delegate Spine_AnimationState_CompleteDelegate(LuaFunction func)
    {
        if (func == null)
        {
            Spine.AnimationState.CompleteDelegate fn = delegate (Spine.AnimationState param0, System.Int32 param1, System.Int32 param2)
            {
            };
            return fn;
        }

        Spine.AnimationState.CompleteDelegate ev = new Spine_AnimationState_CompleteDelegate_Event(func).Call;
        return ev;
    }

    private class Spine_AnimationState_CompleteDelegate_Event : LuaDelegate
    {
        public Spine_AnimationState_CompleteDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(Spine.AnimationState param0, System.Int32 param1, System.Int32 param2)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// HP_RichTextDelegateUtil is an alias of BELBENEX_RichTextDelegateUtil, so this builds the
    /// same delegate type as the BELBENEX factory above, with a wrapper of the same shape.
    /// </summary>
    static public System.Delegate HP_RichTextDelegateUtil_StringDelegate(LuaFunction func)
    {
        if (func == null)
        {
            HP_RichTextDelegateUtil.StringDelegate fn = delegate (System.String param0)
            {
            };
            return fn;
        }

        HP_RichTextDelegateUtil.StringDelegate ev = new HP_RichTextDelegateUtil_StringDelegate_Event(func).Call;
        return ev;
    }

    private class HP_RichTextDelegateUtil_StringDelegate_Event : LuaDelegate
    {
        public HP_RichTextDelegateUtil_StringDelegate_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Two strings and a LuaByteBuffer, pushed in that order as Lua's three arguments.
    /// </summary>
    static public System.Delegate System_Action_string_string_LuaInterface_LuaByteBuffer(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.String, System.String, LuaInterface.LuaByteBuffer> fn = delegate (System.String param0, System.String param1, LuaInterface.LuaByteBuffer param2)
            {
            };
            return fn;
        }

        System.Action<System.String, System.String, LuaInterface.LuaByteBuffer> ev = new System_Action_string_string_LuaInterface_LuaByteBuffer_Event(func).Call;
        return ev;
    }

    private class System_Action_string_string_LuaInterface_LuaByteBuffer_Event : LuaDelegate
    {
        public System_Action_string_string_LuaInterface_LuaByteBuffer_Event(LuaFunction func) : base(func) { }

        public void Call(System.String param0, System.String param1, LuaInterface.LuaByteBuffer param2)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// A UInt16 and a LuaByteBuffer, pushed in order. C# picks the Push overload that best fits
    /// UInt16 at compile time.
    /// </summary>
    static public System.Delegate System_Action_ushort_LuaInterface_LuaByteBuffer(LuaFunction func)
    {
        if (func == null)
        {
            System.Action<System.UInt16, LuaInterface.LuaByteBuffer> fn = delegate (System.UInt16 param0, LuaInterface.LuaByteBuffer param1)
            {
            };
            return fn;
        }

        System.Action<System.UInt16, LuaInterface.LuaByteBuffer> ev = new System_Action_ushort_LuaInterface_LuaByteBuffer_Event(func).Call;
        return ev;
    }

    private class System_Action_ushort_LuaInterface_LuaByteBuffer_Event : LuaDelegate
    {
        public System_Action_ushort_LuaInterface_LuaByteBuffer_Event(LuaFunction func) : base(func) { }

        public void Call(System.UInt16 param0, LuaInterface.LuaByteBuffer param1)
        {
            func.BeginPCall();
            func.Push(param0);
            func.Push(param1);
            func.PCall();
            func.EndPCall();
        }
    }
}
