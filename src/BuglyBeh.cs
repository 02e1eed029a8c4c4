using UnityEngine;
using UnityEngine.Assertions;

/// Demo code to integrate Bugly in Unity.
public class BuglyBeh : MonoBehaviour
{

    static readonly CallbackDelegate _instance = new CallbackDelegate();

    /// Derive from BuglyCallback for customizing settings,
    /// and implementing custom log handling.
    private class CallbackDelegate : BuglyCallback
    {
        /// <summary>
        /// Empty body, so application log callbacks reaching this delegate are dropped.
        /// </summary>
        public override void OnApplicationLogCallbackHandler(
            string condition, string stackTrace, LogType type)
        {
        }
    }
}
