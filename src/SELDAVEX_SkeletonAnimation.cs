/*
 * Relays Spine animation callbacks from a SkeletonGraphic on the same GameObject to Lua functions,
 * and lets Lua start animations on track 0. Start subscribes the four handlers once. The public
 * play methods call Start themselves if the graphic isn't found yet, so they work even before
 * Unity runs Start. Lua functions registered through SetSkeletonListener receive the state's
 * string and the track index, plus the event string or the loop count. They are disposed when the
 * component is destroyed.
 */
using LuaFramework;
using LuaInterface;
using Spine;
using Spine.Unity;
using System;
using UnityEngine;
using UnityEngine.UI;
using Event = Spine.Event;
using AnimationState = Spine.AnimationState;
public class SELDAVEX_SkeletonAnimation : MonoBehaviour
{
    /// <summary>
    /// Stays null until Start finds the component. Once set, it also marks that the handlers are
    /// already subscribed.
    /// </summary>
    SkeletonGraphic sg;

    private LuaFunction m_eventCallback;
    private LuaFunction m_startCallback;
    private LuaFunction m_endCallback;
    private LuaFunction m_completeCallback;

    private void Start()
    {
        // Start can run first from SetAnimName, Play or PlayAnimation and then again from Unity.
        // Without this guard the handlers would be added twice and each Lua callback would fire
        // twice.
        if (sg != null)
        {
            return;
        }
        sg = GetComponent<SkeletonGraphic>();
        if (sg != null)
        {
            sg.AnimationState.Event += OnEvent;
            sg.AnimationState.Start += OnStart;
            sg.AnimationState.End += OnEnd;
            sg.AnimationState.Complete += OnComplete;
        }
    }

    private void OnEvent(AnimationState state, int trackIndex, Event e)
    {
        if (m_eventCallback != null)
        {
            // e.String is the string payload attached to the Spine event.
            m_eventCallback.Call(new object[] { state.ToString(), trackIndex, e.String });
        }
    }

    private void OnStart(AnimationState state, int trackIndex)
    {
        if (m_startCallback != null)
        {
            m_startCallback.Call(new object[] { state.ToString(), trackIndex });
        }
    }

    private void OnEnd(AnimationState state, int trackIndex)
    {
        if (m_endCallback != null)
        {
            m_endCallback.Call(new object[] { state.ToString(), trackIndex });
        }
    }

    private void OnComplete(AnimationState state, int trackIndex, int loopCount)
    {
        if (m_completeCallback != null)
        {
            m_completeCallback.Call(new object[] { state.ToString(), trackIndex,loopCount });
        }
    }

    /// <summary>
    /// A null callback is ignored, so an existing registration cannot be cleared this way. A second
    /// call with the same code replaces the earlier function.
    /// </summary>
    public void SetSkeletonListener(SELDAVEX_SkeletonCode code, LuaFunction callback)
    {
        if (callback != null)
        {
            if (code == SELDAVEX_SkeletonCode.EVENT)
            {
                m_eventCallback = callback;
            }
            else if (code == SELDAVEX_SkeletonCode.START)
            {
                m_startCallback = callback;
            }
            else if (code == SELDAVEX_SkeletonCode.END)
            {
                m_endCallback = callback;
            }
            else if (code == SELDAVEX_SkeletonCode.COMPLETE)
            {
                m_completeCallback = callback;
            }
        }
    }

    /// <summary>
    /// Only records the name; nothing plays until Play is called.
    /// </summary>
    public void SetAnimName(string name)
    {
        if (sg == null)
        {
            Start();
        }
        if (sg != null)
        {
            sg.startingAnimation = name;
        }
    }

    public void Play()
    {
        if (sg == null)
        {
            Start();
        }
        if (sg != null)
        {
            // Uses the name recorded by SetAnimName, without looping, and replaces whatever is
            // running on track 0.
            sg.AnimationState.SetAnimation(0, sg.startingAnimation, false);
        }
    }

    public void PlayAnimation(string name, bool loop)
    {
        if (sg == null)
        {
            Start();
        }
        if (sg != null)
        {
            sg.AnimationState.SetAnimation(0, name, loop);
        }
    }

    /// <summary>
    /// Releases each Lua function that was registered; slots that were never set are skipped.
    /// </summary>
    private void OnDestroy()
    {
        if (m_eventCallback != null)
        {
            m_eventCallback.Dispose(true);
        }
        if (m_startCallback != null)
        {
            m_startCallback.Dispose(true);
        }
        if (m_endCallback != null)
        {
            m_endCallback.Dispose(true);
        }
        if (m_completeCallback != null)
        {
            m_completeCallback.Dispose(true);
        }
    }
}
