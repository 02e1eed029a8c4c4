/*
 * Wraps a ManualFunction in a LuaCSFunction that catches any exception and reports it through
 * tolua, so the exception does not escape into Lua. Each instance takes its type from the static
 * classType at construction and is added to a static list. The wrapped function reads the Lua
 * state from the static L and writes its return count to the static ret, so all wrappers share
 * that state.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LuaInterface;

//对lua的Class里面的函数体用try{}catch(){}包起来，以便取出异常捕获相关信息，并且打印相关log
//由于tolua不支持virtual和abstract函数生成 因此lua class的函数名称不应该带有virtual和abstract

public class TryCatch : TryCatchInfo
{
    public static IntPtr L;
    static List<TryCatch> list = new List<TryCatch>();
    public ManualFunction manualFunc;
    public static System.Type classType;                    //函数的type
    public LuaInterface.LuaCSFunction luaCsFunc;
    public LuaInterface.LuaCSFunction _luaCsFunc;

    /// <summary>
    /// Count of values the wrapped function pushed; reset to 0 before each call and returned to
    /// Lua.
    /// </summary>
    public static int ret = 0;

    public TryCatch(ManualFunction func, string name, bool isStatic = false)
    {
        this.type = TryCatch.classType;
        this.manualFunc = func;
        this.name = name;
        this.isStatic = isStatic;
        this._luaCsFunc = new LuaInterface.LuaCSFunction((sL) =>
        {
            try
            {
                TryCatch.L = sL;
                TryCatch.ret = 0;
                this.manualFunc(this);
                return TryCatch.ret;
            }
            catch (Exception e)
            {
                if (LuaDLL.tolua_argerror(L, 1, e.Message) != 0)
                {
                    string error = LuaDLL.lua_tostring(L, -1) + "(" + type.ToString() + "." + name + ")";
                    LuaDLL.lua_pop(L, 1);
                    LuaFramework.Util.Log(error);
                }
                return 0;
            }
        });
        this.luaCsFunc = this._luaCsFunc;
        TryCatch.list.Add(this);
    }
}
