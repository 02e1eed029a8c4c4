/*
 * Binds instances of Lua classes to GameObjects as components and relays lifecycle events to them.
 * The static Add overloads call the class's New function, store the single returned table on a new
 * component, copy its name field and run the table's Awake at once. Get and Remove find components
 * by comparing each component table's name field with a name taken from the class. Instance
 * methods forward Start, OnTriggerEnter and OnDestroy to the like-named table functions. A class
 * table can be passed directly or looked up by name through LuaManager.
 */
using LuaFramework;
using LuaInterface;
using UnityEngine;

public class SELDAVEX_LuaComponent : MonoBehaviour
{
    #region Function
    // 一般由Lua脚本内部创建一个表，然后调用此方法进行添加
    public static LuaTable Add(GameObject go, LuaTable tableClass)
    {
        if (tableClass == null)
        {
            return null;
        }
        LuaFunction fun = tableClass.GetLuaFunction("New");
        if (fun == null)
        {
            return null;
        }
        // New is called with the class table as its only argument; anything other than exactly one
        // return value, including none, counts as failure and no component is added.
        object[] result = fun.Call(tableClass);
        if (result == null || result.Length != 1)
        {
            return null;
        }
        SELDAVEX_LuaComponent luaComponent = go.AddComponent<SELDAVEX_LuaComponent>();
        // Cast without a check, so the single return value has to be a Lua table.
        luaComponent.table = (LuaTable)result[0];
        // Sets this class's own name field, which hides the inherited Object.name; Get and Remove
        // compare the table's name field, not this copy.
        luaComponent.name = luaComponent.table.GetStringField("name");
        // 把lua的awake，放到这里调用，不然awake会在第一帧调用
        luaComponent.LAwake();
        return luaComponent.table;
    }
    // 一般是Lua脚本实例化一个实体时需要绑定一个脚本的适合，此时可以直接调用此方法
    public static LuaTable Get(GameObject go, LuaTable table)
    {
        if (go == null)
        {
            return null;
        }
        if (table == null)
        {
            return null;
        }

        // Returns the first component whose table name matches, so when one class is attached
        // several times only one of them is found.
        SELDAVEX_LuaComponent[] components = go.GetComponents<SELDAVEX_LuaComponent>();
        if (components == null)
        {
            return null;
        }

        foreach (var component in components)
        {
            string tableName = table.GetStringField("name");
            string componentTableName = component.table.GetStringField("name");
            // Matching uses the name field alone, so two different class tables that share a name
            // are treated as the same class.
            if (tableName == componentTableName)
            {
                return component.table;
            }
        }
        return null;
    }

    public static void Remove(GameObject go, LuaTable table)
    {
        if (go == null)
        {
            return;
        }
        if (table == null)
        {
            return;
        }

        SELDAVEX_LuaComponent[] components = go.GetComponents<SELDAVEX_LuaComponent>();
        if (components == null)
        {
            return;
        }

        foreach (var component in components)
        {
            string tableName = table.GetStringField("name");
            string componentTableName = component.table.GetStringField("name");
            if (tableName == componentTableName)
            {
                // Destroy is deferred to the end of the frame, so every match is removed, but the
                // components remain until then.
                Destroy(component);
            }
        }
    }

    /// <summary>
    /// Same steps as the table overload, except that the class table is fetched from LuaManager by
    /// name; a null or empty name returns null before the lookup.
    /// </summary>
    public static LuaTable Add(GameObject go, string tableName)
    {
        if (string.IsNullOrEmpty(tableName))
        {
            return null;
        }
        LuaTable luaTable = LuaManager.inst.GetTable(tableName);
        if (luaTable == null)
        {
            return null;
        }

        LuaFunction fun = luaTable.GetLuaFunction("New");
        if (fun == null)
        {
            return null;
        }

        object[] result = fun.Call(luaTable);
        if (result == null || result.Length != 1)
        {
            return null;
        }

        SELDAVEX_LuaComponent luaComponent = go.AddComponent<SELDAVEX_LuaComponent>();
        luaComponent.table = (LuaTable)result[0];
        luaComponent.name = luaComponent.table.GetStringField("name");
        luaComponent.LAwake();
        return luaComponent.table;
    }

    public static LuaTable Get(GameObject go, string tableName)
    {
        if (go == null)
        {
            return null;
        }
        // Unlike Add, an empty string passes this check and is handed to LuaManager.
        if (tableName == null)
        {
            return null;
        }
        // Components are compared against the name field of the table fetched here, not against
        // the tableName argument, and the two can differ.
        LuaTable luaTable = LuaManager.inst.GetTable(tableName);
        if (luaTable == null)
        {
            return null;
        }

        SELDAVEX_LuaComponent[] components = go.GetComponents<SELDAVEX_LuaComponent>();
        if (components == null)
        {
            return null;
        }

        foreach (var component in components)
        {
            string tableClassName = luaTable.GetStringField("name");
            string componentTableName = component.table.GetStringField("name");
            if (tableClassName == componentTableName)
            {
                return component.table;
            }
        }
        return null;
    }

    public static void Remove(GameObject go, string tableName)
    {
        if (go == null)
        {
            return;
        }

        if (tableName == null)
        {
            return;
        }

        SELDAVEX_LuaComponent[] components = go.GetComponents<SELDAVEX_LuaComponent>();
        if (components == null)
        {
            return;
        }

        foreach (var component in components)
        {
            // Here the argument string itself is compared with each component's name field, unlike
            // Get, which reads the fetched table's name; ToString returns the same string.
            string tableClassName = tableName.ToString();
            string componentTableName = component.table.GetStringField("name");
            if (tableClassName == componentTableName)
            {
                Destroy(component);
            }
        }
    }
    #endregion

    #region Function

    /// <summary>
    /// Lets Print be run from the component's context menu in the Unity editor; it calls the
    /// table's Print function with the table as its argument.
    /// </summary>
    [ContextMenu("Print")]
    public void Print()
    {
        if (table == null)
        {
            return;
        }
        LuaFunction fun = table.GetLuaFunction("Print");
        if (fun == null)
        {
            return;
        }
        fun.Call(table);
    }
    #endregion
    #region Properties
    public LuaTable table;
    public string name;
    #endregion




    #region Unity

    /// <summary>
    /// Private and called only from the Add overloads, so the Lua Awake runs once per component at
    /// creation rather than through Unity's Awake.
    /// </summary>
    private void LAwake()
    {
        if (table == null)
        {
            return;
        }

        LuaFunction fun = table.GetLuaFunction("Awake");
        if (fun != null)
        {
            fun.Call(table, gameObject);
        }
    }
    // Use this for initialization
    void Start()
    {
        if (table == null)
        {
            return;
        }

        // Lua lifecycle functions receive the table first, then this GameObject.
        LuaFunction fun = table.GetLuaFunction("Start");
        if (fun != null)
        {
            fun.Call(table, gameObject);
        }

    }
    void OnTriggerEnter(Collider other)
    {
        if (table == null)
        {
            return;
        }

        // Looked up on each trigger event; the handle is not disposed after the call.
        LuaFunction fun = table.GetLuaFunction("OnTriggerEnter");
        if (fun != null)
        {
            fun.Call(table, other.gameObject);
        }
    }
    void OnDestroy()
    {
        if (table == null)
        {
            return;
        }
        // Disposes the handles for the table's New, Print, Awake, Start and OnTriggerEnter
        // functions first; the table's OnDestroy is called last and its handle is disposed after
        // the call.
        LuaFunction fun = table.GetLuaFunction("New");
        if (fun != null)
        {
            fun.Dispose(true);
        }
        fun = table.GetLuaFunction("Print");
        if (fun != null)
        {
            fun.Dispose(true);
        }
        fun = table.GetLuaFunction("Awake");
        if (fun != null)
        {
            fun.Dispose(true);
        }
        fun = table.GetLuaFunction("Start");
        if (fun != null)
        {
            fun.Dispose(true);
        }
        fun = table.GetLuaFunction("OnTriggerEnter");
        if (fun != null)
        {
            fun.Dispose(true);
        }
        // 持有C#对象的Lua脚本的方法
        fun = table.GetLuaFunction("OnDestroy");
        if (fun != null)
        {
            fun.Call(table, gameObject);
            fun.Dispose(true);
        }
    }
    #endregion
}
