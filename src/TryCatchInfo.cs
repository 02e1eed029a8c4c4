/*
 * Describes a wrapped function by its type, name and static flag. Self returns null for a static
 * function, otherwise the object at stack index 1 of TryCatch.L.
 */
using UnityEngine;
using System;
using LuaInterface;

//对lua的Class里面的函数体用try{}catch(){}包起来，以便取出异常捕获相关信息，并且打印相关log
//由于tolua不支持virtual和abstract函数生成 因此lua class的函数名称不应该带有virtual和abstract

public class TryCatchInfo
{
    public System.Type type;
    public string name;         //Lua函数的名称
    public bool isStatic;
    public TryCatchInfo()
    {

    }
    public object Self
    {
        get
        {
            if (isStatic)
            {
                return null;
            }
            return ToLua.ToObject(TryCatch.L, 1);
        }
    }
}
