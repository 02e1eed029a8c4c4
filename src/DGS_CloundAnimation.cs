/*
 * Drives a Spine SkeletonGraphic on the same object and reports to a single Lua callback. When an
 * animation completes, the callback gets the animation state's string form, and the public Start,
 * Center and End methods send fixed event names. The graphic is looked up only in Start, so the
 * play and name methods do nothing before Start has run.
 */
using LuaInterface;
using Spine.Unity;
using UnityEngine;

public class DGS_CloundAnimation : MonoBehaviour
{
    enum CloundEvent : int
    {
        START,
        CENTER,
        END,
    }
    private SkeletonGraphic sg;
    private LuaFunction m_callback;

    private void Start()
    {
        sg = GetComponent<SkeletonGraphic>();
        if (sg != null)
        {
            sg.AnimationState.Start += OnStart;
            sg.AnimationState.End += OnEnd;
            sg.AnimationState.Complete += OnComplete;
        }
    }

    private void OnStart(Spine.AnimationState state, int trackIndex)
    {
    }

    private void OnEnd(Spine.AnimationState state, int trackIndex)
    {
    }

    private void OnComplete(Spine.AnimationState state, int trackIndex, int loopCount)
    {
        OnCallback(state.ToString());
    }

    private void OnCallback(string animation)
    {
        if (m_callback != null)
        {
            m_callback.Call(animation);
        }
    }

    public void AddEventListener(LuaFunction callback)
    {
        // Replaces any earlier callback, so only one Lua function is held at a time.
        m_callback = callback;
    }


    public void SetAnimName(string name)
    {
        if (sg != null)
        {
            // Only stores the name; Play must be called to actually start it.
            sg.startingAnimation = name;
        }
    }
    public void Play()
    {
        if (sg != null)
        {
            // Plays on track 0 without looping, replacing whatever is running on that track.
            sg.AnimationState.SetAnimation(0, sg.startingAnimation, false);
        }
    }

    public void PlayAnimation(string name, bool loop)
    {
        if(sg != null)
        {
            sg.AnimationState.SetAnimation(0, name, loop);
        }
    }

    public void StartCallback()
    {
        if(m_callback != null)
        {
            // Sends the enum member's name, so Lua receives the string START.
            m_callback.Call(CloundEvent.START.ToString());
        }
    }

    public void CenterCallback()
    {
        if (m_callback != null)
        {
            m_callback.Call(CloundEvent.CENTER.ToString());
        }
    }

    public void EndCallback()
    {
        if (m_callback != null)
        {
            m_callback.Call(CloundEvent.END.ToString());
        }
    }

    private void OnDestroy()
    {
        if (m_callback != null)
        {
            // Releases the held Lua function when the component is destroyed.
            m_callback.Dispose(true);
        }
    }
}
