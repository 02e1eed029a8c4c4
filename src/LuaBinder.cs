/*
 * Registers C# types and delegate constructors with a Lua state so that Lua scripts can reach
 * them. Bind runs a fixed sequence of BeginModule and EndModule pairs on the LuaState. Each wrap
 * class's Register call lands in whichever module is open at that moment, so moving a line between
 * pairs changes where the type appears in Lua. The static functions below are never called from
 * C#. Bind hands them to RegFunction, and Lua later calls them across the native boundary to turn
 * a Lua function into a typed .NET delegate. Every one of them follows the same pattern: check
 * argument 1, build the delegate, push it and report one result.
 */
using System;
using LuaInterface;

public static class LuaBinder
{
	/// <summary>
	/// Builds the whole binding in one pass on the given state. Across the method, the 18
	/// BeginModule calls are matched by 18 EndModule calls, so the module stack is back where it
	/// started when it returns. Any module added here needs its own EndModule in the right place,
	/// or every registration after it lands one level too deep.
	/// </summary>
	public static void Bind(LuaState L)
	{
		L.BeginModule(null);
		LuaCallbackWrap.Register(L);
		SocketClientWrap.Register(L);
		PointerEventListenerWrap.Register(L);
		ClientWrap.Register(L);
		MessageCenterWrap.Register(L);
		MessageFuncWrap.Register(L);
		ThreadDownloadFileWrap.Register(L);
		AppInfoWrap.Register(L);
		ToggleEventListenerWrap.Register(L);
		WeiXinUtilWrap.Register(L);
		BaiduUtilWrap.Register(L);
		IgnoreRaycastWrap.Register(L);
		ActionManagerWrap.Register(L);
		AnimatorManagerWrap.Register(L);
		UtilPingWrap.Register(L);
		AndroidNativeWrap.Register(L);
		VoiceChatUtlWrap.Register(L);
		UIEventWrap.Register(L);
		ScannerQRCodeWrap.Register(L);
		DropdownUIWrap.Register(L);
		BY_UnityToLuaWrap.Register(L);
		BY_FishActionWrap.Register(L);
		BY_BulletActionWrap.Register(L);
		BY_SkeletonAnimActionWrap.Register(L);
		BY_SceneAnimControllerWrap.Register(L);
		BY_LockFishActionWrap.Register(L);
		BY_FishAnimControllerWrap.Register(L);
		BY_ScratchImageWrap.Register(L);
		BY_ScreenWaveEffectWrap.Register(L);
		BY_NumberManagerWrap.Register(L);
		BY_NumberManagerWrap.Register(L);
		BY_SlotMachineWrap.Register(L);
		BY_CreateLightningWrap.Register(L);
		BELBENEX_GameManagerWrap.Register(L);
		BELBENEX_ItemRollerWrap.Register(L);
		BELBENEX_ItemGraphicWrap.Register(L);
		BELBENEX_ItemLineWrap.Register(L);
		BELBENEX_ItemLayoutWrap.Register(L);
		BELBENEX_CircleRollerWrap.Register(L);
		BELBENEX_CircleMotionWrap.Register(L);
		BELBENEX_NumberManagerWrap.Register(L);
		BELBENEX_RichTextWrap.Register(L);
		BELBENEX_CoinEffectWrap.Register(L);
		BELBENEX_CoinMotionWrap.Register(L);
		BELBENEX_BulletWrap.Register(L);
		BELBENEX_GunWrap.Register(L);
		CF_ThrowWrap.Register(L);
		YDM_ScreenScaleFactorWrap.Register(L);
		DGS_DPoolMgrWrap.Register(L);
		DGS_MeshMgrWrap.Register(L);
		DGS_LuaComponentWrap.Register(L);
		DGS_DBattleControllerWrap.Register(L);
		DGS_SceneMgrWrap.Register(L);
		DGS_EventTriggerUtilityWrap.Register(L);
		DGS_GlobalMgrWrap.Register(L);
		DGS_ScrollRefreshWrap.Register(L);
		DGS_CloundAnimationWrap.Register(L);
		DGS_SkeletonAnimationWrap.Register(L);
		DGS_SkeletonCodeWrap.Register(L);
		DGS_ScrollFlowWrap.Register(L);
		DGS_ScrollFlowItemWrap.Register(L);
		DGS_AnimatorControllerWrap.Register(L);
		DGS_PaotaiControllerWrap.Register(L);
		DGS_GlobalBaseWrap.Register(L);
		DGS_BezierMgrWrap.Register(L);
		DGS_ResMgrWrap.Register(L);
		DGS_WidgetControllerWrap.Register(L);
		DGS_ScreenScaleFactorWrap.Register(L);
		DGS_UIDepthWrap.Register(L);
		DGS_UtilWrap.Register(L);
		DGS_SimpleDebuggerWrap.Register(L);
		DGS_PointerEventListenerWrap.Register(L);
		DGS_DObjectMonsterWrap.Register(L);
		DGS_DObjectWeaponWrap.Register(L);
		DGS_DObjectWidgetWrap.Register(L);
		DGS_DCollisionControllerWrap.Register(L);
		DGS_NotificationToLuaWrap.Register(L);
		DGS_LuaBridgeWrap.Register(L);
		DGS_LightmapControllerWrap.Register(L);
		UIDepthWrap.Register(L);
		HP_GameGroundWrap.Register(L);
		HP_GameKernelWrap.Register(L);
		CPlaneActionWrap.Register(L);
		CPlaneBulletWrap.Register(L);
		HP_PropertyActionWrap.Register(L);
		CPlane_NotificationToLuaWrap.Register(L);
		HP_ScratchImageWrap.Register(L);
		HP_RichTextWrap.Register(L);
		NumberRollerWrap.Register(L);
		HP_PlaneBaseActionWrap.Register(L);

		L.BeginModule("UnityEngine");
		UnityEngine_ApplicationWrap.Register(L);
		UnityEngine_TimeWrap.Register(L);
		UnityEngine_ScreenWrap.Register(L);
		UnityEngine_InputWrap.Register(L);
		UnityEngine_SleepTimeoutWrap.Register(L);
		UnityEngine_PhysicsWrap.Register(L);
		UnityEngine_RenderSettingsWrap.Register(L);
		UnityEngine_QualitySettingsWrap.Register(L);
		UnityEngine_MeshRendererWrap.Register(L);
		UnityEngine_BoxColliderWrap.Register(L);
		UnityEngine_MeshColliderWrap.Register(L);
		UnityEngine_SphereColliderWrap.Register(L);
		UnityEngine_CapsuleColliderWrap.Register(L);
		UnityEngine_SkinnedMeshRendererWrap.Register(L);
		UnityEngine_ComponentWrap.Register(L);
		UnityEngine_BehaviourWrap.Register(L);
		UnityEngine_MonoBehaviourWrap.Register(L);
		UnityEngine_GameObjectWrap.Register(L);
		UnityEngine_TransformWrap.Register(L);
		UnityEngine_RectTransformWrap.Register(L);
		UnityEngine_TextureWrap.Register(L);
		UnityEngine_Texture2DWrap.Register(L);
		UnityEngine_MaterialWrap.Register(L);
		UnityEngine_RendererWrap.Register(L);
		UnityEngine_RenderTextureWrap.Register(L);
		UnityEngine_WWWWrap.Register(L);
		UnityEngine_CameraWrap.Register(L);
		UnityEngine_AudioSourceWrap.Register(L);
		UnityEngine_AudioClipWrap.Register(L);
		UnityEngine_AssetBundleWrap.Register(L);
		UnityEngine_ParticleSystemWrap.Register(L);
		UnityEngine_AnimatorWrap.Register(L);
		UnityEngine_RuntimeAnimatorControllerWrap.Register(L);
		UnityEngine_AnimatorClipInfoWrap.Register(L);
		UnityEngine_AnimationClipWrap.Register(L);
		UnityEngine_KeyCodeWrap.Register(L);
		UnityEngine_SpaceWrap.Register(L);
		UnityEngine_AnimationWrap.Register(L);
		UnityEngine_AnimationClipWrap.Register(L);
		UnityEngine_AnimationStateWrap.Register(L);
		UnityEngine_MeshRendererWrap.Register(L);
		UnityEngine_SpriteWrap.Register(L);
		UnityEngine_RectWrap.Register(L);
		UnityEngine_LineRendererWrap.Register(L);
		UnityEngine_ScreenOrientationWrap.Register(L);
		UnityEngine_DeviceOrientationWrap.Register(L);
		UnityEngine_TextMeshWrap.Register(L);
		UnityEngine_FontWrap.Register(L);
		UnityEngine_CanvasGroupWrap.Register(L);
		UnityEngine_PlayerPrefsWrap.Register(L);
		UnityEngine_BoxCollider2DWrap.Register(L);
		UnityEngine_CircleCollider2DWrap.Register(L);
		UnityEngine_SpriteRendererWrap.Register(L);
		UnityEngine_ColliderWrap.Register(L);
		UnityEngine_RigidbodyWrap.Register(L);
		UnityEngine_RectTransformUtilityWrap.Register(L);
		UnityEngine_RenderTextureFormatWrap.Register(L);
		UnityEngine_CollisionFlagsWrap.Register(L);
		UnityEngine_PrimitiveTypeWrap.Register(L);
		UnityEngine_CharacterControllerWrap.Register(L);
		UnityEngine_CanvasWrap.Register(L);
		UnityEngine_TrackedReferenceWrap.Register(L);
		UnityEngine_Collider2DWrap.Register(L);

		// The nested RectTransform module holds the Axis wrap and a delegate constructor
		// registered by name, not by a wrap class.
		L.BeginModule("RectTransform");
		UnityEngine_RectTransform_AxisWrap.Register(L);
		// The Lua-visible name is the string argument; the C# function below it is the native
		// callback that actually runs.
		L.RegFunction("ReapplyDrivenProperties", UnityEngine_RectTransform_ReapplyDrivenProperties);
		L.EndModule();

		L.BeginModule("UI");
		UnityEngine_UI_GridLayoutGroupWrap.Register(L);
		UnityEngine_UI_ButtonWrap.Register(L);
		UnityEngine_UI_TextWrap.Register(L);
		UnityEngine_UI_InputFieldWrap.Register(L);
		UnityEngine_UI_SliderWrap.Register(L);
		UnityEngine_UI_ImageWrap.Register(L);
		UnityEngine_UI_ToggleWrap.Register(L);
		UnityEngine_UI_ToggleGroupWrap.Register(L);
		UnityEngine_UI_DropdownWrap.Register(L);
		UnityEngine_UI_LoopScrollRectWrap.Register(L);
		UnityEngine_UI_ScrollRectWrap.Register(L);
		UnityEngine_UI_DropdownWrap.Register(L);
		UnityEngine_UI_MaskWrap.Register(L);
		UnityEngine_UI_RawImageWrap.Register(L);
		UnityEngine_UI_GraphicRaycasterWrap.Register(L);
		UnityEngine_UI_LayoutRebuilderWrap.Register(L);
		L.EndModule();

		L.BeginModule("EventSystems");
		UnityEngine_EventSystems_PointerEventDataWrap.Register(L);
		UnityEngine_EventSystems_RaycastResultWrap.Register(L);
		UnityEngine_EventSystems_EventSystemWrap.Register(L);
		L.EndModule();

		// Two modules are opened back to back here, so two EndModule calls are needed after the
		// Director wraps to return to UnityEngine.
		L.BeginModule("Experimental");
		L.BeginModule("Director");
		UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L);
		L.EndModule();
		L.EndModule();


		// Events holds only the UnityAction constructor. The EndModule right after it closes
		// Events, and the next one closes UnityEngine.
		L.BeginModule("Events");
		L.RegFunction("UnityAction", UnityEngine_Events_UnityAction);
		L.EndModule();
		L.EndModule();


		L.BeginModule("LuaFramework");
		LuaFramework_UtilWrap.Register(L);
		LuaFramework_ByteBufferWrap.Register(L);
		LuaFramework_SoundManagerWrap.Register(L);
		LuaFramework_ResourceManagerWrap.Register(L);
		LuaFramework_SceneManagerWrap.Register(L);
		LuaFramework_GameManagerWrap.Register(L);
		LuaFramework_DGS_SoundManagerWrap.Register(L);
		L.EndModule();


		L.BeginModule("VK");
		VK_TouchTriggerUtilityWrap.Register(L);
		VK_CollisionTriggerUtilityWrap.Register(L);
		VK_NotificationToLuaWrap.Register(L);
		VK_BY_NotificationToLuaWrap.Register(L);
		VK_CF_NotificationToLuaWrap.Register(L);
		L.EndModule();


		L.BeginModule("BELBENEX");
		BELBENEX_CSharpFuncWrap.Register(L);
		BELBENEX_CallLuaFuncWrap.Register(L);
		L.EndModule();


		// Tweening nests inside DG. Its enum wraps and both TweenCallback constructors share that
		// inner module.
		L.BeginModule("DG");
		L.BeginModule("Tweening");
		DG_Tweening_PathTypeWrap.Register(L);
		DG_Tweening_PathModeWrap.Register(L);
		DG_Tweening_EaseWrap.Register(L);
		DG_Tweening_RotateModeWrap.Register(L);
		L.RegFunction("TweenCallback", DG_Tweening_TweenCallback);
		// The _int suffix tells this constructor apart from the plain TweenCallback. It builds the
		// generic TweenCallback of Int32.
		L.RegFunction("TweenCallback_int", DG_Tweening_TweenCallback_int);
		L.EndModule();
		L.EndModule();

		L.BeginModule("Spine");
		Spine_AnimationStateWrap.Register(L);
		Spine_TrackEntryWrap.Register(L);

		L.BeginModule("Unity");
		Spine_Unity_SkeletonAnimationWrap.Register(L);
		Spine_Unity_SkeletonGraphicWrap.Register(L);
		Spine_Unity_SkeletonRendererWrap.Register(L);
		L.RegFunction("UpdateBonesDelegate", Spine_Unity_UpdateBonesDelegate);
		L.EndModule();
		L.EndModule();

		L.BeginModule("IO");
		IO_LauncherWrap.Register(L);
		IO_UnityLoggerWrap.Register(L);
		IO_UiLoopWrap.Register(L);
		IO_LauncherArgsWrap.Register(L);
		L.EndModule();

		// Each registered name spells out the generic arguments of the Action it builds. For
		// example, Action_string_int_float_float yields Action of String, Int32, Single, Single. A
		// Lua script picks the constructor whose name matches the delegate signature the C# side
		// expects.
		L.BeginModule("System");
		L.RegFunction("Action", System_Action);
		L.RegFunction("Action_UnityEngine_Objects", System_Action_UnityEngine_Objects);
		L.RegFunction("Action_UnityEngine_Object", System_Action_UnityEngine_Object);
		L.RegFunction("Action_UnityEngine_RectTransform_int", System_Action_UnityEngine_RectTransform_int);
		L.RegFunction("Action_UnityEngine_Font", System_Action_UnityEngine_Font);
		L.RegFunction("Action_int", System_Action_int);
		L.RegFunction("Action_UnityEngine_Transform_int", System_Action_UnityEngine_Transform_int);
		L.RegFunction("Action_int_bool", System_Action_int_bool);
		L.RegFunction("Action_string_bool", System_Action_string_bool);
		L.RegFunction("Action_string_int_float_float", System_Action_string_int_float_float);
		L.RegFunction("Action_UnityEngine_Transform", System_Action_UnityEngine_Transform);
		L.RegFunction("Action_UnityEngine_Transform_int_int", System_Action_UnityEngine_Transform_int_int);
		L.RegFunction("Action_string_UnityEngine_Transform", System_Action_string_UnityEngine_Transform);
		L.RegFunction("Action_string", System_Action_string);
		L.RegFunction("Action_string_float", System_Action_string_float);
		L.RegFunction("Action_string_string_LuaInterface_LuaByteBuffer", System_Action_string_string_LuaInterface_LuaByteBuffer);
		L.RegFunction("Action_ushort_LuaInterface_LuaByteBuffer", System_Action_ushort_LuaInterface_LuaByteBuffer);
		L.EndModule();

		L.BeginModule("Z3_Core");
		L.RegFunction("AnimCallback", Z3_Core_AnimCallback);
		L.EndModule();

		L.EndModule();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback. Ahead-of-time compiled
	/// Unity builds need that mark to pass a managed method to native code as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_RectTransform_ReapplyDrivenProperties(IntPtr L)
	{
		try
		{
			// Stack index 1 is the first argument the Lua caller passed. CheckLuaFunction
			// validates it as a Lua function before anything is built.
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// The Lua function is wrapped in a delegate of exactly this .NET type, so it can be
			// assigned wherever C# expects a ReapplyDrivenProperties handler.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.RectTransform.ReapplyDrivenProperties), arg0);
			ToLua.Push(L, arg1);

			// Following the Lua C-function convention, the return value is the number of results
			// left on the stack, here the single delegate just pushed.
			return 1;
		}
		catch (Exception e)
		{
			// Any managed exception, including a failed argument check, is turned into a Lua error
			// here instead of escaping into the native Lua frames that called this method.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Events_UnityAction(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// The delegate type is fixed at compile time; the Lua caller supplies only the
			// function body.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DG_Tweening_TweenCallback_int(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// The closed generic type TweenCallback of Int32 is what sets this apart from the
			// plain TweenCallback constructor above.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(DG.Tweening.TweenCallback<System.Int32>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Spine_Unity_UpdateBonesDelegate(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(Spine.Unity.UpdateBonesDelegate), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Objects(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// The delegate's single parameter is an array of UnityEngine.Object, unlike the
			// single-object variant that follows.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object[]>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Object(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Takes one UnityEngine.Object, so a callback handed a single loaded asset would use
			// this constructor rather than the array form.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Object>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_RectTransform_int(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Two parameters, a RectTransform then an Int32. The order in the generic type is the
			// order in which arguments reach the Lua function.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.RectTransform, System.Int32>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Font(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Builds Action of Font. It is registered under the name Action_UnityEngine_Font in
			// the System module.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Font>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Builds Action of Int32. A script needing Int32 followed by Boolean must use
			// Action_int_bool instead, since the delegate types differ.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.Int32>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Transform_int(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Transform then Int32. This constructor is distinct from
			// Action_UnityEngine_Transform_int_int, which adds a second Int32.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform, System.Int32>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_int_bool(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Int32 then Boolean, registered as Action_int_bool.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.Int32, System.Boolean>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_bool(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// String then Boolean, registered as Action_string_bool.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.String, System.Boolean>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_int_float_float(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Four parameters in this order: String, Int32, Single, Single. Single is the .NET
			// float, matching the float parts of the registered name.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.String, System.Int32, System.Single, System.Single>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Transform(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// A single Transform parameter, the one-argument member of the Transform-based
			// constructors.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_UnityEngine_Transform_int_int(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Transform followed by two Int32 values, matching the _int_int suffix of its
			// registered name.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<UnityEngine.Transform, System.Int32, System.Int32>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_UnityEngine_Transform(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// String first, then Transform. The argument order is the reverse of the
			// Transform-first constructors above.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.String, UnityEngine.Transform>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// A single String parameter, registered as Action_string.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.String>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_float(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// String then Single, registered as Action_string_float.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.String, System.Single>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_string_string_LuaInterface_LuaByteBuffer(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// Two strings followed by a LuaInterface.LuaByteBuffer, the only constructors here
			// whose parameter list includes a type from the binding library itself.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.String, System.String, LuaInterface.LuaByteBuffer>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int System_Action_ushort_LuaInterface_LuaByteBuffer(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// UInt16 then LuaByteBuffer. The ushort in the registered name corresponds to
			// System.UInt16.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(System.Action<System.UInt16, LuaInterface.LuaByteBuffer>), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Z3_Core_AnimCallback(IntPtr L)
	{
		try
		{
			LuaFunction arg0 = ToLua.CheckLuaFunction(L, 1);
			// As with every constructor here, a wrong argument type or a failure while building
			// the delegate ends in the catch block below and surfaces to Lua as an error.
			Delegate arg1 = DelegateFactory.CreateDelegate(typeof(Z3_Core.AnimCallback), arg0);
			ToLua.Push(L, arg1);

			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
