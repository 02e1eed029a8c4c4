using System.Collections.Generic;

/// <summary>
/// Pools by name, as each PoolManager copy holds them; a name with no pool gives null.
/// </summary>
public class SpawnPoolsDict<T> : Dictionary<string, T> where T : SpawnPool
{
    public new T this[string poolName]
    {
        get { T pool; return TryGetValue(poolName, out pool) ? pool : null; }
        set { base[poolName] = value; }
    }
}
