/*
 * Loads scenes by name, either synchronously or in a coroutine, and calls back once the load has
 * taken effect. It also remembers the requested name.
 */
using System;
using System.Collections;
using UnityEngine;

namespace LuaFramework
{
    public class SceneManager
    {
        private static string _curSceneName;

        public static void ChangeScene(string sceneName, bool isAsync, Action callback)
        {
            // Stored before loading starts, so GetCurSceneName returns the target scene even while
            // it is still loading. Unity's active scene is used only when no name was ever
            // requested.
            _curSceneName = sceneName;
            if (isAsync)
            {
                Main.Inst.StartCoroutine(ChangeSceneAsync(sceneName, callback));
            }
            else
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene(sceneName);
                // LoadScene takes effect in the next frame, so the callback goes through
                // OnChangeScene, which waits one frame first.
                Main.Inst.StartCoroutine(OnChangeScene(callback));
            }
        }

        private static IEnumerator ChangeSceneAsync(string sceneName, Action callback)
        {
            yield return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);
            yield return OnChangeScene(callback);
        }

        private static IEnumerator OnChangeScene(Action callback)
        {
            yield return null;
            if (callback != null)
                callback.Invoke();
        }

        public static string GetCurSceneName()
        {
            if (String.IsNullOrEmpty(_curSceneName))
            {
                return UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            }

            return _curSceneName;
        }
    }
}
