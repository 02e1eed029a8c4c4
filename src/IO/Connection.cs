/*
 * Connects Lua code to tagged TCP clients from the mom library across three kinds of thread: one
 * background thread running mom.Loop, one thread per client running its Start, and Unity's main
 * thread draining UiLoop. Launcher methods look a client up by tag and queue the work onto
 * mom.Loop with Perform; results, network events and log lines are queued back onto UiLoop, whose
 * OnDispatch runs them on the Unity main thread every DispatchInterval seconds. Dispatcher turns
 * session events into calls of one Lua trigger taking an event name, a string argument and a byte
 * buffer. UiLoop.Ins must be set in Awake before any event or log arrives.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using LuaFramework;
using LuaInterface;

namespace IO
{
    /// <summary>
    /// Receives session events off the main thread and hands them to the trigger through UiLoop;
    /// the second trigger argument carries a reason or message, or "0" when there is none.
    /// </summary>
    class Dispatcher : mom.DefaultDispatcher
    {
        private Action<string, string, LuaByteBuffer> _trigger;

        public Dispatcher(Action<string, string, LuaByteBuffer> trigger)
        {
            _trigger = trigger;
        }
        
        /// <summary>
        /// Requests coming from the server are logged and not answered; cb is never called.
        /// </summary>
        public override void OnRequest(mom.Session session, byte[] data, Action<mom.Result> cb)
        {
            mom.Logger.Ins.Warn("Client shouldn't handle request!");
        }

        public override void OnPush(mom.Session session, byte[] data)
        {
            // The try block wraps only the inner Perform, which queues the trigger as a separate
            // job, so an exception thrown by the trigger does not reach this catch.
            UiLoop.Ins.Perform(delegate 
            {
                try 
                {
                    UiLoop.Ins.Perform(() =>
                    {
                        _trigger("OnPush", "0", new LuaByteBuffer(data));
                    });
                   
                }
                catch (Exception e)
                {
                    mom.Logger.Ins.Exception("OnPush", e);
                }
            });
        }

        public override void OnOpen(mom.Session session) 
        {
            UiLoop.Ins.Perform(() =>
            {
                try
                {
                    UiLoop.Ins.Perform(() =>
                    {
                        // Open, close and error events carry an empty payload.
                        _trigger("OnOpen", "0", new LuaByteBuffer(new byte[0]));
                    });
                }
                catch (Exception e)
                {
                    mom.Logger.Ins.Exception("OnOpen", e);
                }
            });
        }

        public override void OnClose(mom.Session session, mom.SessionCloseReason reason) 
        {
            UiLoop.Ins.Perform(delegate
            {
                try
                {
                    UiLoop.Ins.Perform(() =>
                    {
                        // The close reason reaches Lua as the enum member's name.
                        _trigger("OnClose", reason.ToString(), new LuaByteBuffer(new byte[0]));
                    });
                }
                catch (Exception e)
                {
                    mom.Logger.Ins.Exception("OnClose", e);
                }
            });
        }

        public override void OnError(string msg)
        {
            UiLoop.Ins.Perform(delegate 
            {
                try
                {
                    UiLoop.Ins.Perform(() =>
                    {
                        _trigger("OnError", msg, new LuaByteBuffer(new byte[0]));
                    });
                }
                catch (Exception e)
                {
                    mom.Logger.Ins.Exception("OnError", e);
                }
            });
        }
    }

    /// <summary>
    /// Pairs a client with the thread running its Start so that stopping can wait for that thread.
    /// </summary>
    public struct ClientData
    {
        public mom.Client TcpClient;
        public Thread LoopThread;

        public ClientData(mom.Client tcpClient, Thread loopThread)
        {
            TcpClient = tcpClient;
            LoopThread = loopThread;
        }
    }

    public static class Launcher
    {
        /// <summary>
        /// Guards Init so only one loop thread is ever created.
        /// </summary>
        static bool _isInit;
        static Thread _mainThread;
        static Dictionary<string, ClientData> _tcpClients = new Dictionary<string, ClientData>();

        public static void Init()
        {
            if (_isInit)
                return;
            _isInit = true;
            _mainThread = new Thread(() =>
            {
                // The logger is installed on the loop thread just before the loop runs.
                mom.Logger.Ins = new UnityLogger();
                mom.Loop.Ins.Run();
            });
            _mainThread.Start();
        }

        public static void Start(string tag, LauncherArgs arg, Action<string, string, LuaByteBuffer> trigger)
        {
            Init();
            string[] spCut = arg.ConnectionStr.Split(
                new[] {':'},
                StringSplitOptions.RemoveEmptyEntries);
            if (spCut.Length != 2)
            {
                Util.LogError("Invalid connection string : " + arg.ConnectionStr);
                return;
            }
            string host = spCut[0];
            int port;
            if (!int.TryParse(spCut[1], out port))
            {
                Util.LogError("Invalid port : " + spCut[1]);
                return;
            }
            var config = new mom.Client.Config
            {
                AutoReconnectEnabled = arg.AutoReconnectEnabled,
                ReconnectDelay = arg.ReconnectDelay,
                KeepAliveCountDeadLine = arg.KeepAliveCountDeadLine,
                KeepAliveInterval = arg.KeepAliveInterval,
                Host = host,
                Port = port,
                Dispatcher = new Dispatcher(trigger),
            };
            // Each client gets its own thread, since Start runs on the thread that calls it.
            mom.Client tcpClient = new mom.Client(config);
            var thread = new Thread(() =>
            {
                tcpClient.Start();
            });
            thread.Start();
            // Dictionary.Add throws if the tag is already registered, so one tag maps to one
            // client.
            _tcpClients.Add(tag, new ClientData(tcpClient, thread));
        }

        /// <summary>
        /// For each client, queues Stop on the loop and then blocks until that client's thread
        /// ends, so the caller waits for every client in turn.
        /// </summary>
        public static void StopAll()
        {
            foreach (var one in _tcpClients)
            {
                mom.Loop.Ins.Perform(() =>
                {
                    one.Value.TcpClient.Stop();
                });
                if (one.Value.LoopThread != null)
                {
                    one.Value.LoopThread.Join();
                }
            }
            _tcpClients.Clear();
            // The loop's own stop is queued after every client's Stop job.
            mom.Loop.Ins.Perform(() =>
            {
                mom.Loop.Ins.Stop();
            });
        }

        /// <summary>
        /// Stops one client the same way and forgets its tag; an unknown tag is only logged.
        /// </summary>
        public static void Stop(string tag)
        {
            ClientData client;
            if (_tcpClients.TryGetValue(tag, out client))
            {
                mom.Loop.Ins.Perform(() =>
                {
                    client.TcpClient.Stop();
                });
                if (client.LoopThread != null)
                {
                    client.LoopThread.Join();
                }
                _tcpClients.Remove(tag);
            }
            else
            {
                Util.LogError("No TcpClient Tag " + tag);
            }
        }
        
        public static void Reconnect(string tag)
        {
            ClientData client;
            if (_tcpClients.TryGetValue(tag, out client))
            {
                mom.Loop.Ins.Perform(() =>
                {
                    client.TcpClient.Reconnect();
                });
            }
            else
            {
                Util.LogError("No TcpClient Tag " + tag);
            }
        }
        
        /// <summary>
        /// With no session yet, the subscription is dropped without any report.
        /// </summary>
        public static void Sub(string tag, string subject)
        {
            ClientData client;
            if (_tcpClients.TryGetValue(tag, out client))
            {
                mom.Loop.Ins.Perform(() =>
                {
                    if (client.TcpClient.Session != null)
                    {
                        client.TcpClient.Session.Sub(subject);
                    }
                });
            }
            else
            {
                Util.LogError("No TcpClient Tag " + tag);
            }
        }

        /// <summary>
        /// Sends data.buffer as a request and posts the result's error code and payload to cb on
        /// the UI thread; with no session cb gets code 8 and an empty buffer instead.
        /// </summary>
        public static void Request(string tag, LuaByteBuffer data, Action<ushort, LuaByteBuffer> cb)
        {
            ClientData client;
            if (_tcpClients.TryGetValue(tag, out client))
            {
                mom.Loop.Ins.Perform(delegate
                {
                    if (client.TcpClient.Session != null)
                    {
                        client.TcpClient.Session.Request(data.buffer, result =>
                        {
                            UiLoop.Ins.Perform(() =>
                            {
                                cb(result.Err, new LuaByteBuffer(result.Data));
                            });
                        });
                    }
                    else
                    {
                        UiLoop.Ins.Perform(() =>
                        {
                            cb(8, new LuaByteBuffer(new byte[0]));
                        });
                    }
                });
            }
            else
            {
                Util.LogError("No TcpClient Tag " + tag);
            }
        }

        /// <summary>
        /// Sends without a reply callback; with no session the data is dropped.
        /// </summary>
        public static void Push(string tag, LuaByteBuffer data)
        {
            ClientData client;
            if (_tcpClients.TryGetValue(tag, out client))
            {
                mom.Loop.Ins.Perform(() =>
                {
                    if (client.TcpClient.Session != null)
                    {
                        client.TcpClient.Session.Push(data.buffer, null);
                    }
                });
            }
            else
            {
                Util.LogError("No TcpClient Tag " + tag);
            }
        }

        /// <summary>
        /// Measures round-trip lag by ping and posts it to cb; with no session cb receives
        /// int.MaxValue instead.
        /// </summary>
        public static void Lag(string tag, Action<int> cb)
        {
            ClientData client;
            if (_tcpClients.TryGetValue(tag, out client))
            {
                mom.Loop.Ins.Perform(delegate
                {
                    if (client.TcpClient.Session != null)
                    {
                        client.TcpClient.Session.Ping(lag =>
                        {
                            UiLoop.Ins.Perform(() =>
                            {
                                cb(lag);
                            });
                        });
                    }
                    else
                    {
                        UiLoop.Ins.Perform(() =>
                        {
                            cb(int.MaxValue);
                        });
                    }
                });
            }
            else
            {
                Util.LogError("No TcpClient Tag " + tag);
            }
        }
    }

    /// <summary>
    /// Defaults handed to mom.Client.Config; the reconnect delay and keep-alive interval are
    /// written as multiples of 1000.
    /// </summary>
    public class LauncherArgs 
    {
        public uint ReconnectDelay = 1 * 1000;
        public uint KeepAliveInterval = 10 * 1000;
        public uint KeepAliveCountDeadLine = 5;
        public string ConnectionStr = "127.0.0.1:5001";
        public bool AutoReconnectEnabled = true;
    }

    /// <summary>
    /// Component that runs queued actions on Unity's main thread; the last instance to run Awake
    /// becomes Ins.
    /// </summary>
    public class UiLoop : UnityEngine.MonoBehaviour
    {
        public static UiLoop Ins { get; private set; }
        public static bool Active { get; private set; }

        /// <summary>
        /// Seconds before the first drain and between drains, so queued work waits up to 0.2 s by
        /// default.
        /// </summary>
        public float DispatchInterval = 0.2f;

        private readonly mom.BlockingCollection<Action> _jobs = new mom.BlockingCollection<Action>();

        void Awake()
        {
            Ins = this;
        }

        void Start()
        {
            Active = true;
            // InvokeRepeating calls OnDispatch by name, so renaming that method stops dispatching.
            InvokeRepeating("OnDispatch", DispatchInterval, DispatchInterval);
        }

        void OnDispatch()
        {
            Action action;
            // Drains while Take reports an item, skipping null actions.
            while (_jobs.Take(out action))
            {
                if (action != null)
                {
                    action();
                }
            }
        }

        public void Perform(Action action)
        {
            // Called from the loop and client threads as well as the main thread.
            _jobs.Add(action);
        }

        void OnDestroy()
        {
            // Stopping joins every client thread, so destroying this object blocks until they end.
            Launcher.StopAll();
            Active = false;
        }
    }

    /// <summary>
    /// Implements mom.ILog by queuing each Unity Debug call onto UiLoop so it runs on the main
    /// thread; some overloads queue twice, running the log as a second job.
    /// </summary>
    public class UnityLogger : mom.ILog
    {
        public void Debug(object message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.Log(message);
            });
        }

        public void Debug(string message)
        {
            UiLoop.Ins.Perform(delegate
            {
                UiLoop.Ins.Perform(() =>
                {
                    UnityEngine.Debug.Log(message);
                });
            });
        }

        public void Debug(string format, params object[] args)
        {
            UiLoop.Ins.Perform(delegate
            {
                UiLoop.Ins.Perform(() =>
                {
                    UnityEngine.Debug.LogFormat(format, args);
                });
            });
        }

        public void Error(object message)
        {
            UiLoop.Ins.Perform(delegate
            {
                UiLoop.Ins.Perform(() =>
                {
                    UnityEngine.Debug.LogError(message);
                });
            });
        }

        public void Error(string message)
        {
            UiLoop.Ins.Perform(delegate
            {
                UiLoop.Ins.Perform(() =>
                {
                    UnityEngine.Debug.LogError(message);
                });
            });
        }

        public void Error(string format, params object[] args)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogErrorFormat(format, args);
            });
        }

        public void Fatal(object message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogError(message);
            });
        }

        public void Fatal(string message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogError(message);
            });
        }

        public void Fatal(string format, params object[] args)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogErrorFormat(format, args);
            });
        }

        public void Info(object message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.Log(message);
            });
        }

        public void Info(string message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.Log(message);
            });
        }

        public void Info(string format, params object[] args)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogFormat(format, args);
            });
        }

        public void Warn(object message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogWarning(message);
            });
        }

        public void Warn(string message)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogWarning(message);
            });
        }

        public void Warn(string format, params object[] args)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogWarningFormat(format, args);
            });
        }

        /// <summary>
        /// Only the exception is logged; msg is not written.
        /// </summary>
        public void Exception(string msg, Exception e)
        {
            UiLoop.Ins.Perform(() =>
            {
                UnityEngine.Debug.LogException(e);
            });
        }

        /// <summary>
        /// Startup and Shutdown need no work here.
        /// </summary>
        public void Shutdown()
        {
            
        }

        public void Startup()
        {
            
        }
    }
}
