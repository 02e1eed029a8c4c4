// Replacement for tolua (LuaInterface): the Lua globals WaitForSeconds, WaitForEndOfFrame, Yield and StopCoroutine, run as coroutines of a MonoBehaviour that call back a Lua function.
using System;
using System.Collections;
using UnityEngine;

namespace LuaInterface
{
    public static class LuaCoroutine
    {
        static MonoBehaviour mb;

        /// <summary>
        /// WaitForFixedUpdate, which tolua also registers, is not registered here.
        /// </summary>
        public static void Register(LuaState state, MonoBehaviour behaviour)
        {
            mb = behaviour;
            state.BeginModule(null);
            state.RegFunction("WaitForSeconds", _WaitForSeconds);
            state.RegFunction("WaitForEndOfFrame", _WaitForEndOfFrame);
            state.RegFunction("Yield", _Yield);
            state.RegFunction("StopCoroutine", _StopCoroutine);
            state.EndModule();
        }

        static int Start(IntPtr L, object wait, int funcPos)
        {
            LuaFunction func = ToLua.CheckLuaFunction(L, funcPos);
            ToLua.PushObject(L, mb.StartCoroutine(Run(wait, func)));
            return 1;
        }

        static IEnumerator Run(object wait, LuaFunction func)
        {
            yield return wait;
            func.Call();
            func.Dispose();
        }

        static int _WaitForSeconds(IntPtr L)
        {
            return Start(L, new WaitForSeconds((float)LuaDLL.luaL_checknumber(L, 1)), 2);
        }

        static int _WaitForEndOfFrame(IntPtr L)
        {
            return Start(L, new WaitForEndOfFrame(), 1);
        }

        static int _Yield(IntPtr L)
        {
            return Start(L, ToLua.ToVarObject(L, 1), 2);
        }

        static int _StopCoroutine(IntPtr L)
        {
            Coroutine co = (Coroutine)ToLua.CheckObject(L, 1, typeof(Coroutine));
            if (co != null) mb.StopCoroutine(co);
            return 0;
        }
    }
}
