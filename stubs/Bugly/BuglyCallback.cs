// Stand-in for the Bugly crash-report plugin: the callback base class; no reports are sent.
using UnityEngine;

public abstract class BuglyCallback {
    public virtual void OnApplicationLogCallbackHandler(string condition, string stackTrace, LogType type) { }
}
