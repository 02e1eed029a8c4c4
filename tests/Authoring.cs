using UnityEngine;

static class Authoring {
    // A component whose inspector fields are set before its Awake runs.
    public static T Authored<T>(GameObject go, System.Action<T> inspector) where T : Component {
        go.SetActive(false);
        var c = go.AddComponent<T>();
        inspector(c);
        go.SetActive(true);
        return c;
    }
}
