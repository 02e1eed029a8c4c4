// Replacement for tolua (LuaInterface): C# values to and from the Lua stack (Push, To*, Check*).
using System;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        static Lua S(IntPtr L) => LuaState.LuaOf(L);

        public static void Push(IntPtr L, object o)
        {
            Lua lua = S(L);
            switch (o)
            {
                case null: lua.PushNil(); break;
                case string s: lua.PushString(s); break;
                case bool b: lua.PushBoolean(b); break;
                case double d: LuaDLL.PushNumber(lua, d); break;
                case float f: LuaDLL.PushNumber(lua, f); break;
                case decimal m: LuaDLL.PushNumber(lua, (double)m); break;
                case Enum _: LuaState.Get(L).PushUserObject(S(L), o); break;
                // Integral primitives become Lua integers here, since KeraLua's Lua has an integer
                // subtype, while tolua on LuaJIT pushes every number as a double.
                case IConvertible c when o.GetType().IsPrimitive: lua.PushInteger(c.ToInt64(null)); break;
                case LuaByteBuffer buf: lua.PushBuffer(buf.buffer); break;
                case LuaBaseRef r: r.PushSelf(L); break;
                case Vector2 v: PushFields(L, "Vector2", v.x, v.y); break;
                case Vector3 v: PushFields(L, "Vector3", v.x, v.y, v.z); break;
                case Vector4 v: PushFields(L, "Vector4", v.x, v.y, v.z, v.w); break;
                case Quaternion q: PushFields(L, "Quaternion", q.x, q.y, q.z, q.w); break;
                case Color c: PushFields(L, "Color", c.r, c.g, c.b, c.a); break;
                case UnityEngine.Object u when u == null: lua.PushNil(); break;
                default: PushObject(L, o); break;
            }
        }

        // Vectors, quaternions and colours live in Lua as tables of their fields, tagged by a metatable of the type's name.
        static readonly Dictionary<string, string[]> valueFields = new Dictionary<string, string[]>
        {
            { "Vector2", new[] { "x", "y" } },
            { "Vector3", new[] { "x", "y", "z" } },
            { "Vector4", new[] { "x", "y", "z", "w" } },
            { "Quaternion", new[] { "x", "y", "z", "w" } },
            { "Color", new[] { "r", "g", "b", "a" } },
        };

        static void PushFields(IntPtr L, string type, params float[] values)
        {
            Lua lua = S(L);
            string[] names = valueFields[type];
            lua.CreateTable(0, names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                LuaDLL.PushNumber(lua, values[i]);
                lua.SetField(-2, names[i]);
            }
            // tolua gives these tables its Lua-side value class as metatable; here it is the
            // registry metatable named by the type, whose __name ToValue reads back.
            lua.NewMetaTable(type);
            lua.SetMetaTable(-2);
        }

        static float[] ToFields(IntPtr L, int idx, string type)
        {
            Lua lua = S(L);
            string[] names = valueFields[type];
            float[] values = new float[names.Length];
            if (lua.Type(idx) != LuaType.Table) return values;
            for (int i = 0; i < names.Length; i++)
            {
                lua.GetField(idx, names[i]);
                values[i] = (float)lua.ToNumber(-1);
                lua.Pop(1);
            }
            return values;
        }

        static object ToValue(IntPtr L, int idx)
        {
            Lua lua = S(L);
            if (!lua.GetMetaTable(idx)) return null;
            lua.GetField(-1, "__name");
            string type = lua.ToString(-1, false);
            lua.Pop(2);
            switch (type)
            {
                case "Vector2": return ToVector2(L, idx);
                case "Vector3": return ToVector3(L, idx);
                case "Vector4": float[] v = ToFields(L, idx, type); return new Vector4(v[0], v[1], v[2], v[3]);
                case "Quaternion": float[] q = ToFields(L, idx, type); return new Quaternion(q[0], q[1], q[2], q[3]);
                case "Color": return ToColor(L, idx);
                default: return null;
            }
        }

        public static Vector2 ToVector2(IntPtr L, int idx)
        {
            float[] v = ToFields(L, idx, "Vector2");
            return new Vector2(v[0], v[1]);
        }

        public static Vector3 ToVector3(IntPtr L, int idx)
        {
            float[] v = ToFields(L, idx, "Vector3");
            return new Vector3(v[0], v[1], v[2]);
        }

        public static Color ToColor(IntPtr L, int idx)
        {
            float[] v = ToFields(L, idx, "Color");
            return new Color(v[0], v[1], v[2], v[3]);
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null || o is UnityEngine.Object u && u == null) S(L).PushNil();
            else LuaState.Get(L).PushUserObject(S(L), o);
        }

        public static void PushValue(IntPtr L, object o)
        {
            PushObject(L, o);
        }

        // A value type held by Lua as userdata takes back its changed copy, as tolua's does.
        public static void SetBack(IntPtr L, int idx, object o)
        {
            LuaState.Get(L).SetUserObject(S(L), idx, o);
        }

        public static object ToObject(IntPtr L, int idx)
        {
            return LuaState.Get(L).ToUserObject(S(L), idx);
        }

        public static object ToVarObject(IntPtr L, int idx)
        {
            Lua lua = S(L);
            switch (lua.Type(idx))
            {
                case LuaType.Number: return lua.ToNumber(idx);
                case LuaType.String: return lua.ToString(idx, false);
                case LuaType.Boolean: return lua.ToBoolean(idx);
                case LuaType.Table: return ToValue(L, idx) ?? LuaState.Get(L).ToRef(S(L), idx, false);
                case LuaType.Function: return LuaState.Get(L).ToRef(S(L), idx, false);
                case LuaType.UserData: return ToObject(L, idx);
                default: return null;
            }
        }

        public static object[] ToParamsObject(IntPtr L, int idx, int count)
        {
            object[] list = new object[Math.Max(count, 0)];
            for (int i = 0; i < list.Length; i++) list[i] = ToVarObject(L, idx + i);
            return list;
        }

        public static string ToString(IntPtr L, int idx)
        {
            return S(L).ToString(idx, false);
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int idx)
        {
            return S(L).Type(idx) == LuaType.Function ? (LuaFunction)LuaState.Get(L).ToRef(S(L), idx, false) : null;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = S(L).GetTop();
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object CheckObject(IntPtr L, int idx, Type type)
        {
            if (S(L).IsNil(idx)) return null;
            object o = ToObject(L, idx);
            if (o == null || !type.IsInstanceOfType(o)) throw LuaDLL.ArgError(L, idx, LuaMisc.GetTypeName(type));
            return o;
        }

        public static object CheckUnityObject(IntPtr L, int idx, Type type)
        {
            object o = CheckObject(L, idx, type);
            if (o is UnityEngine.Object u && u == null) throw new LuaException(string.Format("bad argument #{0} ({1} expected, got nil)", idx, LuaMisc.GetTypeName(type)));
            return o;
        }

        public static string CheckString(IntPtr L, int idx)
        {
            Lua lua = S(L);
            if (lua.IsNil(idx)) return null;
            if (!lua.IsStringOrNumber(idx)) throw LuaDLL.ArgError(L, idx, "string");
            // As LuaJIT's, a whole float reads without ".0".
            if (lua.Type(idx) == LuaType.Number && !lua.IsInteger(idx))
            {
                double d = lua.ToNumber(idx);
                if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString();
            }
            return lua.ToString(idx, false);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int idx)
        {
            LuaType t = S(L).Type(idx);
            if (t == LuaType.Nil) return null;
            if (t != LuaType.Function) throw LuaDLL.ArgError(L, idx, "function");
            return (LuaFunction)LuaState.Get(L).ToRef(S(L), idx, false);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int idx)
        {
            LuaType t = S(L).Type(idx);
            if (t == LuaType.Nil) return null;
            if (t != LuaType.Table) throw LuaDLL.ArgError(L, idx, "table");
            return (LuaTable)LuaState.Get(L).ToRef(S(L), idx, false);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int idx)
        {
            Lua lua = S(L);
            if (lua.IsNil(idx)) return null;
            if (ToObject(L, idx) is byte[] bytes) return bytes;
            if (!lua.IsStringOrNumber(idx)) throw LuaDLL.ArgError(L, idx, "string");
            return lua.ToBuffer(idx, false);
        }

        public static char[] CheckCharBuffer(IntPtr L, int idx)
        {
            string s = CheckString(L, idx);
            return s == null ? null : s.ToCharArray();
        }

        public static string[] CheckStringArray(IntPtr L, int idx)
        {
            return CheckArray(L, idx, (l, i) => CheckString(l, i));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int idx) where T : struct
        {
            return CheckArray(L, idx, (l, i) => (T)Convert.ChangeType(LuaDLL.luaL_checknumber(l, i), typeof(T)));
        }

        public static bool[] CheckBoolArray(IntPtr L, int idx)
        {
            return CheckArray(L, idx, (l, i) => LuaDLL.luaL_checkboolean(l, i));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int idx)
        {
            return CheckArray(L, idx, (l, i) => (T)CheckVar(l, i, typeof(T)));
        }

        static object CheckVar(IntPtr L, int idx, Type type)
        {
            object o = ToVarObject(L, idx);
            if (o is double d && type != typeof(object)) return type.IsEnum ? Enum.ToObject(type, (long)d) : Convert.ChangeType(d, type);
            if (o != null && !type.IsInstanceOfType(o)) throw LuaDLL.ArgError(L, idx, LuaMisc.GetTypeName(type));
            return o;
        }

        // A Lua table gives its array part; a userdata holding a T[] gives that array.
        static T[] CheckArray<T>(IntPtr L, int idx, Func<IntPtr, int, T> element)
        {
            Lua lua = S(L);
            idx = lua.AbsIndex(idx);
            LuaType t = lua.Type(idx);
            if (t == LuaType.Nil) return null;
            if (t == LuaType.UserData && ToObject(L, idx) is T[] array) return array;
            if (t != LuaType.Table) throw LuaDLL.ArgError(L, idx, LuaMisc.GetTypeName(typeof(T[])));
            List<T> list = new List<T>();
            for (int i = 1; lua.RawGetInteger(idx, i) != LuaType.Nil; i++)
            {
                try
                {
                    list.Add(element(L, lua.GetTop()));
                }
                finally
                {
                    lua.Pop(1);
                }
            }
            lua.Pop(1);
            return list.ToArray();
        }
    }
}
