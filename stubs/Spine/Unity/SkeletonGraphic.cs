// Stand-in for the Spine runtime: the UI skeleton; its AnimationState advances by the frame time.
using UnityEngine;

namespace Spine.Unity {
    public class SkeletonGraphic : MonoBehaviour, ISkeletonAnimation {
        public string startingAnimation;
        readonly AnimationState state = new AnimationState();
        public AnimationState AnimationState => state;

        void Update() => state.Update(Time.deltaTime);
    }
}
