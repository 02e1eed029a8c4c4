// Stand-in for the Unity engine: an asynchronous operation that EngineLoop completes at the next frame.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class AsyncOperation : YieldInstruction {
        internal static readonly List<AsyncOperation> pending = new List<AsyncOperation>();
        Action m_Work;
        public bool isDone { get; private set; }
        public float progress { get; private set; }
        public bool allowSceneActivation { get; set; } = true;
        internal override bool keepWaitingNow => !isDone;

        /// <summary>
        /// Without work, the operation is finished in its constructor, so isDone is already true
        /// when it is returned.
        /// </summary>
        internal AsyncOperation(Action work = null) {
            m_Work = work;
            if (work == null) Finish(); else pending.Add(this);
        }
        void Finish() { isDone = true; progress = 1f; }

        internal static void RunPending() {
            foreach (var op in pending.ToArray()) {
                if (!op.allowSceneActivation) { op.progress = 0.9f; continue; }
                pending.Remove(op);
                op.m_Work();
                op.Finish();
            }
        }
    }
    public sealed class AssetBundleCreateRequest : AsyncOperation {
        internal AssetBundleCreateRequest(AssetBundle bundle) { assetBundle = bundle; }
        public AssetBundle assetBundle { get; }
    }
    public sealed class AssetBundleRequest : AsyncOperation {
        internal AssetBundleRequest(Object asset) { this.asset = asset; }
        public Object asset { get; }
    }
}
