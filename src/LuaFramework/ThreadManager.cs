/*
 * Runs work on a background thread and finishes on the main thread. A coroutine on Main checks at
 * the end of each frame until the thread sets its flag, then calls onComplete. DownloadFile waits
 * the same way on a ThreadDownloadFile, which starts its transfer when constructed, and logs the
 * outcome.
 */
using LuaFramework;
using System.Collections;

namespace LuaFramework
{
    public class ThreadManager
    {
        private ThreadManager() { }
        public static ThreadManager inst = new ThreadManager();

        IEnumerator _Do(ThreadCallFunc doFunc, ThreadCallFunc onComplete)
        {
            bool isComplete = false;
            // If doFunc throws, isComplete is never set, so the coroutine keeps waiting and
            // onComplete is not called.
            System.Threading.Thread td = new System.Threading.Thread(() =>
                {
                    doFunc();
                    isComplete = true;
                });
            td.Start();
            while (!isComplete)
            {
                yield return new UnityEngine.WaitForEndOfFrame();
            }
            if (onComplete != null)
                onComplete();
        }
        public static UnityEngine.Coroutine Do(ThreadCallFunc doFunc, ThreadCallFunc onComplete = null)
        {
            return Main.Inst.StartCoroutine(inst._Do(doFunc, onComplete));
        }


        IEnumerator _DownloadFile(string url, string path, MessageFunc onComplete = null, MessageFunc onProgress = null)
        {
            ThreadDownloadFile tdf = new ThreadDownloadFile(url, path, onComplete, onProgress);
            while (!tdf.isComplete)
            {
                yield return new UnityEngine.WaitForEndOfFrame();
            }
            // Only logs the outcome. The caller's onComplete gets its result from
            // ThreadDownloadFile itself.
            if (tdf.error != null)
            {
                Util.Log("DownloadFile " + url + " faild!" + tdf.error);
            }
            else
            {
                Util.Log("DownloadFile finish!" + url);
            }
        }

        public static UnityEngine.Coroutine DownloadFile(string url, string path, MessageFunc onComplete = null, MessageFunc onProgress = null)
        {
            Util.Log("---DownloadFile " + url + " to " + path);
            return Main.Inst.StartCoroutine(inst._DownloadFile(url, path, onComplete, onProgress));
        }
    }
}
