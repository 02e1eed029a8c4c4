/*
 * Runs callbacks registered against an Animator state at chosen points of its playback.
 * RegisterAnimCallback adds AnimEvent records to a shared list. OnStateEnter drops events whose
 * callback was cleared and fires enter events. OnStateUpdate fires per-frame events and those
 * whose normalized time has been reached. OnStateExit fires exit events and unreached targets of 1
 * or more, then rewinds every event to its initial progress. The loop and persist flags cover all
 * events and come from the latest registration.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Z3_Core
{
	public class SELDAVEX_StateManagerSMB:StateMachineBehaviour {

		public string conditionName = "default";


		
		protected float callbackProgress = 0f;
		protected AnimCallback callback = null;
	
		

		protected List<AnimEvent> animEvents = new List<AnimEvent>();

		protected List<AnimEvent> removeAnimEvents = new List<AnimEvent>();

		protected bool isLoopCallback = false;

        protected bool isPersistCallback = false;

		public void CheckAnimCallback()
		{
			for(int i = 0; i < animEvents.Count; i++){
				Debug.Log(animEvents[i].callbackProgress);
			}
		}

        public void RegisterAnimCallback(AnimCallback cb, float progress, bool isLoop = false, bool isPersist = false)
		{
            if (isPersist)
            {
                for (int i = 0; i < animEvents.Count; i++)
                {
                    // With persistence on, a second registration at an already used initial
                    // progress is ignored, so repeated calls do not add duplicates.
                    if (progress == animEvents[i].initProgress)
                    {
                        return;
                    }
                }
            }
            AnimEvent animEvent = new AnimEvent();
			animEvent.callback = cb;
			animEvent.callbackProgress = progress;
			animEvent.initProgress = progress;
			animEvent.isInvoked = false;
            
			animEvents.Add(animEvent);
			isLoopCallback = isLoop;
            isPersistCallback = isPersist;
		}
		
		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{	
			if( animEvents == null ){
				return;
			}
			if( removeAnimEvents == null ){
				return;
			}
			// Nulled events are collected first and removed in a second pass, so removing items
			// does not shift the indexes being walked.
			for(int i = 0, n = animEvents.Count; i<n; i++){
				AnimEvent a = animEvents[i];
				if (a.callback == null)
				{
					removeAnimEvents.Add(a);
				}
			}
			
			for(int i = 0, n = removeAnimEvents.Count; i<n; i++){
				animEvents.Remove(removeAnimEvents[i]);
			}
			removeAnimEvents.Clear();


			for (int i = 0;i < animEvents.Count;i++)
			{
				AnimEvent animEvent = animEvents[i];
				//-------------------------- Do AnimClip's init state -------------------------------
				if (animEvent.callbackProgress == MecanimParam.AniCallEnter && animEvent.callback != null)
				{
					animEvent.callback();
                    if (!isPersistCallback)
                    {
                        animEvent.callback = null;
                    }
                }

			}
		}

		public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			if( animEvents == null ){
				return;
			}
			if( removeAnimEvents == null ){
				return;
			}
			for (int i = 0; i < animEvents.Count; i++)
			{
				AnimEvent animEvent = animEvents[i];
				//-------------------------- Update Per Frame -------------------------------
				if (animEvent.callback != null)
				{
					if (animEvent.callbackProgress == MecanimParam.AniCallPerFrame)
					{
						animEvent.callback();
					}
					else if (stateInfo.normalizedTime >= animEvent.callbackProgress && animEvent.callbackProgress > -0.0001f)
					{
						if (!animEvent.isInvoked)
						{
							animEvent.callback();
						}

						if (isLoopCallback)
						{
							// Normalized time keeps counting past 1 on looping states, so a target
							// of 0.5 moves to 1.5, then 2.5, and fires once per cycle.
							animEvent.callbackProgress++;
						}
						else if (!isPersistCallback)
						{
							animEvent.callback = null;
							
						}else
						{
							// Persistent events keep their callback but stop firing until
							// OnStateExit clears isInvoked.
							animEvent.isInvoked = true;
						}

					}
				}

			}
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			if( animEvents == null ){
				return;
			}
			if( removeAnimEvents == null ){
				return;
			}
			for (int i = 0; i < animEvents.Count; i++)
			{
				AnimEvent animEvent = animEvents[i];
				//-------------------------- Do AnimClip's exit state -------------------------------
				if ((animEvent.callbackProgress >= 1f && animEvent.callbackProgress == animEvent.initProgress && !animEvent.isInvoked) || animEvent.callbackProgress == MecanimParam.AniCallExit)
				{
					if (animEvent.callback != null)
					{
						animEvent.callback();
                        if (!isPersistCallback)
                        {
                            animEvent.callback = null;
                        }
                    }
				}

				// Rewinding lets looped targets and invoked flags start over on the next entry.
				animEvent.callbackProgress = animEvent.initProgress;
				animEvent.isInvoked = false;
            }
		}

		public void RemoveCallback()
		{
			animEvents.Clear();
		}
	}
}
