/*
 * Owns the single Lua state. Start builds and binds it on a worker thread, then on the main thread
 * runs the Lua Main module, attaches the looper and sets isStartOk. The lookup and call methods
 * return null while the state does not exist. Close tears down the looper and then the state.
 */
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public class LuaManager
    {
        /// <summary>
        /// Set only after Main.Init and Main.Start have run in Lua and the looper exists, so
        /// callers can poll it to know the state is usable.
        /// </summary>
        public static bool isStartOk = false;
        public static LuaManager inst = new LuaManager();

        private LuaManager()
        {
        }

        public LuaState lua;
        private LuaLooper loop;
        private string lastGameLuaPath;

        public void Start()
        {
            // The first delegate runs on a background thread. The second runs in a coroutine on
            // the main thread once the first has finished, so the Lua entry script and the
            // component setup happen on the main thread.
            ThreadManager.Do(() =>
                {
                    lua = new LuaState();
                    lua.OpenLibs(LuaDLL.luaopen_pb);
                    lua.OpenLibs(LuaDLL.luaopen_cjson);
                    // Clears whatever the library openers left on the Lua stack before the
                    // bindings are registered.
                    lua.LuaSetTop(0);

                    LuaBinder.Bind(lua);
                    LuaCoroutine.Register(lua, Main.Inst);
                    ManualWrap.Register(lua);

                    InitLuaPath();
                    lua.Start();
                }, () =>
                {
                    lua.DoString("local Main = require('Main') Main.Init() Main.Start()", "LuaState.DoString");
                    StartLooper();
                    isStartOk = true;
                });
        }

        void StartLooper()
        {
            loop = Main.AddComponent<LuaLooper>();
            loop.luaState = lua;
        }

        public void OpenLibs()
        {
            lua.OpenLibs(LuaDLL.luaopen_sproto_core);
            lua.OpenLibs(LuaDLL.luaopen_protobuf_c);
            lua.OpenLibs(LuaDLL.luaopen_lpeg);
            lua.OpenLibs(LuaDLL.luaopen_cjson_safe);
            lua.OpenLibs(LuaDLL.luaopen_bit);
            lua.OpenLibs(LuaDLL.luaopen_socket_core);
        }

        /// <summary>
        /// 初始化lua加载路径
        /// </summary>
        void InitLuaPath()
        {

        }

        //加载游戏lua代码
        public void InitGameLuaPath()
        {

        }
        #region

        /// <summary>
        /// 执行lua脚本文件
        /// </summary>
        public object[] DoFile(string filename)
        {
            return lua.DoFile(filename);
        }

        /// <summary>
        /// 查找lua方法
        /// </summary>
        public static LuaFunction GetFunction(string func)
        {
            if (inst.lua != null)
            {
                return inst.lua.GetFunction(func, true);
            }
            return null;
        }

        /// <summary>
        /// 取得table
        /// </summary>
        public LuaTable GetTable(string tableName)
        {
            if (inst.lua != null)
            {
                return (LuaTable)inst.lua.GetTable(tableName, true);
            }
            return null;
        }

        /// <summary>
        /// 调用lua方法
        /// </summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            if (lua != null)
            {
                LuaFunction func = lua.GetFunction(funcName, true);
                if (func != null)
                {
                    return func.Call(args);
                }
            }
            return null;
        }

        /// <summary>
        /// 垃圾回收
        /// </summary>
        public void LuaGC()
        {
            lua.LuaGC(LuaGCOptions.LUA_GCCOLLECT);
        }

        /// <summary>
        /// 关闭并释放lua虚拟机
        /// </summary>
        public void Close()
        {
            // Requires that Start has completed, because loop and lua are set only there. The
            // looper is destroyed before the state it was given is disposed.
            loop.Destroy();
            loop = null;

            lua.Dispose();
            lua = null;
        }
        #endregion
    }
}
