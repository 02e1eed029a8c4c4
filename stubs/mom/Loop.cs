// Replacement for the mom network library: the job loop, the dispatcher base, the logger and the job queue.
using System;
using System.Collections.Concurrent;

namespace mom
{
    // Runs performed jobs one by one on the thread that calls Run, until a job calls Stop.
    public class Loop
    {
        public static Loop Ins { get; } = new Loop();

        readonly System.Collections.Concurrent.BlockingCollection<Action> _jobs = new System.Collections.Concurrent.BlockingCollection<Action>();
        bool _running;

        public void Run()
        {
            _running = true;
            while (_running)
            {
                var job = _jobs.Take();
                try
                {
                    job();
                }
                catch (Exception e)
                {
                    // A logger that fails (e.g. the project's before its UiLoop exists) must not end the loop thread.
                    try { Logger.Ins?.Exception("mom loop job", e); }
                    catch (Exception) { Console.Error.WriteLine("mom loop job: " + e); }
                }
            }
        }

        public void Perform(Action action)
        {
            _jobs.Add(action);
        }

        public void Stop()
        {
            _running = false;
        }
    }

    // Session events, called on the loop thread.
    public class DefaultDispatcher
    {
        public virtual void OnRequest(Session session, byte[] data, Action<Result> cb) { }
        public virtual void OnPush(Session session, byte[] data) { }
        public virtual void OnOpen(Session session) { }
        public virtual void OnClose(Session session, SessionCloseReason reason) { }
        public virtual void OnError(string msg) { }
    }

    public interface ILog
    {
        void Warn(string message);
        void Exception(string msg, Exception e);
    }

    public static class Logger
    {
        public static ILog Ins { get; set; }
    }

    // A thread-safe queue whose Take does not wait: it returns false when the queue is empty.
    public class BlockingCollection<T>
    {
        readonly ConcurrentQueue<T> _items = new ConcurrentQueue<T>();

        public void Add(T item)
        {
            _items.Enqueue(item);
        }

        public bool Take(out T item)
        {
            return _items.TryDequeue(out item);
        }
    }
}
