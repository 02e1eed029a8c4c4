using UnityEngine;

/// <summary>
/// 安卓Jar包behaviour基类
/// </summary>
public abstract class AndroidBehaviour<T> : MonoBehaviour where T : AndroidBehaviour<T>
{
    /// <summary>
    /// 唯一实例
    /// </summary>
    private static T _instance;

    /// <summary>
    /// Fully qualified Java class name, looked up again on every call below.
    /// </summary>
    protected abstract string javaClassName { get; }

    /// <summary>
    /// 构造函数
    /// </summary>
    protected AndroidBehaviour()
    {
        // The static field is separate for each subclass T, and the newest constructed component
        // replaces it, so instance returns the last one created.
        _instance = this as T;
    }

    protected static T instance
    {
        get
        {
            return _instance;
        }
    }

    /// <summary>
    /// 调用java ststic方法
    /// </summary>
    /// <param name="methodName">方法名</param>
    /// <param name="args">参数列表</param>  
    protected void CallStatic(string methodName, params object[] args)
    {
        // Each call creates its own AndroidJavaClass and disposes it straight after, so no Java
        // class reference is kept between calls.
        using (AndroidJavaClass cls = new AndroidJavaClass(javaClassName))
        {
            cls.CallStatic(methodName, args);
        }
    }

    /// <summary>
    /// 调用java ststic方法，并返回值
    /// </summary>
    /// <typeparam name="ReturnType">期待返回值类型</typeparam>
    /// <param name="methodName">方法名</param>
    /// <param name="args">参数列表</param>  
    protected ReturnType CallStatic<ReturnType>(string methodName, params object[] args)
    {
        using (AndroidJavaClass cls = new AndroidJavaClass(javaClassName))
        {
            return cls.CallStatic<ReturnType>(methodName, args);
        }
    }

    /// <summary>
    /// 返回ststic字段值
    /// </summary>
    /// <typeparam name="ReturnType">期待返回值类型</typeparam>
    /// <param name="fieldName">字段名</param>      
    protected ReturnType GetStatic<ReturnType>(string fieldName)
    {
        using (AndroidJavaClass cls = new AndroidJavaClass(javaClassName))
        {
            return cls.GetStatic<ReturnType>(fieldName);
        }
    }
}
