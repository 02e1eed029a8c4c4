/*
 * Eagerly created singleton LuaFileUtils subclass; its constructor sets itself as the shared
 * Instance and sets beZip to true.
 */
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    //Lua代码加载器
    public class LuaLoader : LuaFileUtils
    {
        public static LuaLoader inst = new LuaLoader();

        private LuaLoader()
        {
            Instance = this;
            this.beZip = true;
        }
    }
}
