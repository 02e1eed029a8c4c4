/*
 * Holds a prefab together with a list of game objects.
 */
using System.Collections.Generic;
using UnityEngine;

public class PrefabData {
    public GameObject Prefab;
    public List<GameObject> PrefabList = new List<GameObject>();
}
