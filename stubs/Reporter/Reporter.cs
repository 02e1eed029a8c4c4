// Stand-in for the in-game log viewer: draws nothing.
using UnityEngine;

public class Reporter : MonoBehaviour {
    public void OnGUIDraw() { }
}
