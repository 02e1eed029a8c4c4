// Replacement for tolua (LuaInterface): type names as C# writes them.
using System;
using System.Linq;

namespace LuaInterface
{
    public static class LuaMisc
    {
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            name = name.Substring(0, name.IndexOf('`'));
            return name + "<" + string.Join(",", t.GetGenericArguments().Select(GetTypeName)) + ">";
        }
    }
}
