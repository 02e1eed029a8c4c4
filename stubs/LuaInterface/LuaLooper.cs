// Replacement for tolua (LuaInterface): drives the Lua state each frame from its GameObject, calling the Lua globals Update, LateUpdate and FixedUpdate.
using UnityEngine;

namespace LuaInterface
{
    public class LuaLooper : MonoBehaviour
    {
        LuaState state;
        LuaFunction updateFunc, lateUpdateFunc, fixedUpdateFunc;

        public LuaState luaState
        {
            get { return state; }
            set
            {
                state = value;
                updateFunc = state.GetFunction("Update", false);
                lateUpdateFunc = state.GetFunction("LateUpdate", false);
                fixedUpdateFunc = state.GetFunction("FixedUpdate", false);
            }
        }

        void Update()
        {
            if (updateFunc != null) updateFunc.Call(Time.deltaTime, Time.unscaledDeltaTime);
        }

        void LateUpdate()
        {
            if (lateUpdateFunc != null) lateUpdateFunc.Call();
            if (state != null) state.Collect();
        }

        void FixedUpdate()
        {
            if (fixedUpdateFunc != null) fixedUpdateFunc.Call(Time.fixedDeltaTime);
        }

        public void Destroy()
        {
            if (state == null) return;
            updateFunc?.Dispose();
            lateUpdateFunc?.Dispose();
            fixedUpdateFunc?.Dispose();
            updateFunc = lateUpdateFunc = fixedUpdateFunc = null;
            state = null;
            Object.Destroy(this);
        }
    }
}
