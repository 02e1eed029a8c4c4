// Stand-in for Mesh Baker (renderer tool): keeps the set of objects to combine; bakes no mesh.
using System.Collections.Generic;
using UnityEngine;

namespace DigitalOpus.MB.Core {
    public class MB3_MultiMeshBaker : MonoBehaviour {
        public readonly List<GameObject> objsToMesh = new List<GameObject>();
        public bool AddDeleteGameObjects(GameObject[] gos, GameObject[] deleteGOs, bool disableRendererInSource) {
            if (deleteGOs != null) foreach (var go in deleteGOs) objsToMesh.Remove(go);
            if (gos != null) foreach (var go in gos) {
                objsToMesh.Add(go);
                if (disableRendererInSource) go.GetComponent<Renderer>().enabled = false;
            }
            return true;
        }
        public void Apply(object uv2GenerationMethod) { }
    }
}
