using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Options and instances of one prefab inside a SpawnPool (shared by the games' pool copies).
/// Instances beyond limitAmount are refused, or with limitFIFO taken back from the oldest spawned;
/// with cullDespawned, despawned instances above cullAbove are destroyed every cullDelay seconds,
/// at most cullMaxPerPass at a time.
/// </summary>
public class PrefabPool
{
    public Transform prefab;
    public int preloadAmount;
    public bool preloadTime;
    public int preloadFrames;
    public float preloadDelay;
    public bool limitInstances;
    public int limitAmount;
    public bool limitFIFO;
    public bool cullDespawned;
    public int cullAbove;
    public float cullDelay;
    public int cullMaxPerPass;

    internal readonly List<Transform> spawned = new List<Transform>();
    internal readonly List<Transform> despawned = new List<Transform>();
    internal bool culling;

    public PrefabPool(Transform prefab)
    {
        this.prefab = prefab;
    }

    internal int Count { get { return spawned.Count + despawned.Count; } }
}
