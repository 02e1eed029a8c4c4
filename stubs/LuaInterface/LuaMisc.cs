// Replacement for tolua (LuaInterface): type names as C# writes them; the handlers of an event.
using System;
using System.Linq;
using System.Reflection;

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

        public static Delegate[] GetEventHandler(object obj, Type t, string eventName)
        {
            FieldInfo f = t.GetField(eventName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (f?.GetValue(obj) as Delegate)?.GetInvocationList() ?? new Delegate[0];
        }
    }
}
