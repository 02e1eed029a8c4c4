/*
 * Boots the app from a persistent MonoBehaviour that also hosts coroutines for GameManager. Awake
 * publishes Inst, keeps the object across scene loads and, when logging is on, mirrors log
 * messages into a file. Start checks the environment, then runs Client.Init and GameManager.Start.
 * Each Update pumps MessageCenter and forwards Escape to Lua once it has started. It also drains
 * two static queues that DelayRun and PendingAction fill under a lock, so queued work runs on the
 * main thread.
 */
using LuaInterface;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace LuaFramework
{
    public struct CoroutineCommand
    {
        public IEnumerator Enumerator;
        public Action OnComplete;

     }
    public class Main : MonoBehaviour
    {
        public static Main Inst;
        

        private static Application.LogCallback pl;

        public Main()
        {
        }

     
        private static readonly object SyncRoot = new object();
        public static Vector3 Scale = Vector3.one;
        protected readonly static List<CoroutineCommand> PendingCoroutineInfos = new List<CoroutineCommand>();
        protected readonly static List<Action> PendingActions = new List<Action>();
        IEnumerator WaitSeconds(float seconds) {
            yield return new WaitForSeconds(seconds);
        }

        /// <summary>
        /// Only enqueues, so the delay counts from the next Update that starts the coroutine:
        /// DelayRun(2, a) runs a about two seconds after that frame.
        /// </summary>
        public void DelayRun(float time, Action action)
        {
            CoroutineCommand commond = new CoroutineCommand()
            {
                Enumerator = this.WaitSeconds(time),
                OnComplete = action
            };
            lock (SyncRoot)
            {
                PendingCoroutineInfos.Add(commond);
            }
        }

        public void PendingAction(System.Action action)
        {
            lock (SyncRoot)
            {
                PendingActions.Add(action);
            }
        }

        IEnumerator RunCoroutineInfo(CoroutineCommand info)
        {
            yield return info.Enumerator;
            if (info.OnComplete != null)
            {
                info.OnComplete();
            }
        }

        /// <summary>
        /// Components land on Main's object, which DontDestroyOnLoad keeps across scene loads.
        /// </summary>
        public static T AddComponent<T>() where T : Component
        {
            return Main.Inst.gameObject.AddComponent<T>();
        }

        void Awake()
        {
            Inst = this;
            DontDestroyOnLoad(gameObject);
            if (Util.hasLog) {
				// The file is overwritten with a header whose first field comes from the tick
				// count: 123456789 / 10 = 12345678, and % 10000 gives 5678. Only each message's
				// text is appended afterwards, not its stack trace or type.
				File.WriteAllText(Util.logPath, (Environment.TickCount / 10) % 10000 + "|" + DateTime.Now + "\r\n");
				if (pl == null)
				{
					pl = delegate(string condition, string stackTrace, LogType type)
					{
						File.AppendAllText(Util.logPath, condition + "\r\n", Encoding.UTF8);
					};
				}
				Application.logMessageReceived += pl;
			}
        }

        void Start()
        {
            if (!Util.CheckEnvironment())
                return;
           
            Client.Init();
            GameManager.Start();
        }

        void OnApplicationPause(bool bPause)
        {
            if (bPause)
            {
                Util.Log("游戏暂停 一切停止");
                if (GALDELIX.NotificationToLua.OnPause != null)
                    GALDELIX.NotificationToLua.OnPause();
            }
            else
            {
                Util.Log("游戏开始  万物生机");
                if (GALDELIX.NotificationToLua.OnResume != null)
                    GALDELIX.NotificationToLua.OnResume();
            }  
        }

            

        void Update()
        {
            MessageCenter.DealMessage();
            if (Input.GetKeyUp(KeyCode.Escape))
            {
                if (LuaManager.isStartOk && GALDELIX.NotificationToLua.OnMenuBack != null)
                    GALDELIX.NotificationToLua.OnMenuBack();
            }

			// This count check skips the lock on frames with nothing queued; an item added just
			// after it is picked up next frame.
			if (PendingActions.Count == 0 && PendingCoroutineInfos.Count == 0)
            {
                return;
            }
            lock (SyncRoot)
            {
                // Coroutines start before actions run; each list is cleared after its pass, so
                // each queued item is handled once, and a delay an action queues starts next frame.
                for (int i = 0; i < PendingCoroutineInfos.Count; i++)
                {
                    this.StartCoroutine(this.RunCoroutineInfo(PendingCoroutineInfos[i]));
                }
                PendingCoroutineInfos.Clear();
                // Actions run while holding the lock, so other threads that enqueue wait for the
                // pass to end. An action calling PendingAction on this thread re-enters the lock,
                // and the growing Count makes it run in this same pass.
                for (int i = 0; i < PendingActions.Count; i++)
                {
                    if (PendingActions[i] != null)
                    {
                        PendingActions[i]();
                    }
                }
                PendingActions.Clear();
            }
        }

    }
}
