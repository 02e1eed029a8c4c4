// Stand-in for Camera Path (outside animation tool): the animator's play controls, with no path motion.
using UnityEngine;

public class CameraPathAnimator : MonoBehaviour {
    public enum animationModes { once, loop, reverse, reverseLoop, pingPong, still }

    public animationModes animationMode = animationModes.once;
    public CameraPath cameraPath => GetComponent<CameraPath>();

    public void Play() { }
    public void Pause() { }
    public void Seek(float value) { }
}
