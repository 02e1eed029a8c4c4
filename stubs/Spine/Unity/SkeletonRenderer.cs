// Stand-in for the Spine runtime: the skeleton mesh renderer (draws nothing).
using UnityEngine;

namespace Spine.Unity {
    public class SkeletonRenderer : MonoBehaviour {
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);
        public delegate void InstructionDelegate(SmartMesh.Instruction instruction);

        public class SmartMesh {
            public class Instruction { }
        }
    }
}
