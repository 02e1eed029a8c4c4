// Replacement for tolua (LuaInterface): finds Lua sources for require/DoFile, in the bundles the loader adds, else on the search paths.
using System.Collections.Generic;
using System.IO;

namespace LuaInterface
{
    public class LuaFileUtils
    {
        static LuaFileUtils instance;
        public bool beZip = false;
        protected List<string> searchPaths = new List<string>();

        public static LuaFileUtils Instance
        {
            get { return instance ?? (instance = new LuaFileUtils()); }
            protected set { instance = value; }
        }

        public void AddSearchPath(string path)
        {
            if (!searchPaths.Contains(path)) searchPaths.Add(path);
        }

        public virtual byte[] ReadFile(string fileName)
        {
            if (!fileName.EndsWith(".lua")) fileName += ".lua";
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path)) return File.ReadAllBytes(path);
            }
            return File.Exists(fileName) ? File.ReadAllBytes(fileName) : null;
        }
    }
}
