/*
 * Public hooks drive two camera path animators forward or in reverse, and pausing the first also
 * reports scene code 1 to Lua.
 */
using UnityEngine;

public class EVRIVEX_CameraEvent : MonoBehaviour {
    [SerializeField]
    private CameraPathAnimator[] cameraPathAnimators;

    public void Animator0Pause() {
        cameraPathAnimators[0].Pause();
        EVRIVEX.NotificationToLua.OnLoadSceneFinish(1);
    }

    public void Animator0Play() {
        if(cameraPathAnimators[0].animationMode == CameraPathAnimator.animationModes.reverse) {
            // When the previous run was in reverse, the first path's event list is cleared before
            // it plays forward once.
            cameraPathAnimators[0].cameraPath.eventList.Clear();
        }

        cameraPathAnimators[0].animationMode = CameraPathAnimator.animationModes.once;
        cameraPathAnimators[0].Play();
    }

    public void Animator0ReversePlay() {
        cameraPathAnimators[0].animationMode = CameraPathAnimator.animationModes.reverse;
        // Seeks to the end so the reverse run covers the whole path.
        cameraPathAnimators[0].Seek(1f);
        cameraPathAnimators[0].Play();
    }

    public void Animator1Play() {
        cameraPathAnimators[1].Play();
    }

    public void Animator1ReversePlay() {
        cameraPathAnimators[1].animationMode = CameraPathAnimator.animationModes.reverse;
        cameraPathAnimators[1].Play();
    }
}
