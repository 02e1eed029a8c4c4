// Replacement for DOTween: the hidden object whose Update runs the tweens on the engine's frames.
using UnityEngine;

namespace DG.Tweening {
    class DOTweenComponent : MonoBehaviour {
        void Update() => DOTween.Update(Time.deltaTime);
    }
}
