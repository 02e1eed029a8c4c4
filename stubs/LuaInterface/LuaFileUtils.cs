// Replacement for tolua (LuaInterface): finds Lua sources for require/DoFile, in the bundles the loader adds, else on the search paths.
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils instance;
        public bool beZip = false;
        protected List<string> searchPaths = new List<string>();
        protected Dictionary<string, AssetBundle> zipMap = new Dictionary<string, AssetBundle>();

        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
            protected set { instance = value; }
        }

        public void AddSearchPath(string path)
        {
            if (!searchPaths.Contains(path)) searchPaths.Add(path);
        }

        public void AddSearchBundle(string name, AssetBundle bundle, bool isGameModule = false)
        {
            zipMap[name] = bundle;
        }

        public virtual byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            byte[] code = beZip ? ReadZipFile(fileName) : null;
            if (code != null) return code;
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return File.ReadAllBytes(path);
            }
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }

        // As tolua's: "a/b/c.lua" is the asset "c.lua.bytes" of the bundle "lua_a_b", a top-level file is in "lua".
        byte[] ReadZipFile(string fileName)
        {
            string zipName = "lua";
            int pos = fileName.LastIndexOf('/');
            if (pos > 0)
            {
                zipName = "lua_" + fileName.Substring(0, pos).ToLower().Replace('/', '_');
                fileName = fileName.Substring(pos + 1);
            }
            if (!zipMap.TryGetValue(zipName, out AssetBundle zip) || zip == null) return null;
            TextAsset code = zip.LoadAsset<TextAsset>(fileName + ".bytes");
            return code == null ? null : code.bytes;
        }
    }
}
