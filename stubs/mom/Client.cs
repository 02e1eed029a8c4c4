// Replacement for the mom network library: a TCP client that reconnects, with its session.
using System;
using System.Net.Sockets;
using System.Threading;

namespace mom
{
    public class Client
    {
        public class Config
        {
            public bool AutoReconnectEnabled;
            public uint ReconnectDelay;
            public uint KeepAliveInterval;
            public uint KeepAliveCountDeadLine;
            public string Host;
            public int Port;
            public DefaultDispatcher Dispatcher;
        }

        readonly Config _config;
        readonly object _lock = new object();
        readonly AutoResetEvent _wake = new AutoResetEvent(false);
        volatile bool _stopped, _reconnect;
        Session _current;

        public Session Session { get; private set; }

        public Client(Config config)
        {
            _config = config;
        }

        // Runs on the caller's thread until Stop: connects, reads, and reconnects as Config asks.
        public void Start()
        {
            var dispatcher = _config.Dispatcher;
            while (!_stopped)
            {
                _reconnect = false;
                var tcp = new TcpClient();
                try
                {
                    tcp.Connect(_config.Host, _config.Port);
                    var s = new Session(tcp, _config);
                    lock (_lock)
                    {
                        _current = s;
                        if (_stopped) s.Close(SessionCloseReason.ClosedByClient);
                    }
                    Loop.Ins.Perform(() => { Session = s; dispatcher.OnOpen(s); });
                    var reason = s.Run();
                    Loop.Ins.Perform(() =>
                    {
                        if (Session == s) Session = null;
                        dispatcher.OnClose(s, reason);
                    });
                }
                catch (Exception e)
                {
                    tcp.Dispose();
                    Loop.Ins.Perform(() => dispatcher.OnError(e.Message));
                }
                if (_stopped || !(_reconnect || _config.AutoReconnectEnabled)) break;
                if (!_reconnect) _wake.WaitOne((int)_config.ReconnectDelay);
            }
        }

        public void Stop()
        {
            lock (_lock)
            {
                _stopped = true;
                _current?.Close(SessionCloseReason.ClosedByClient);
            }
            _wake.Set();
        }

        public void Reconnect()
        {
            lock (_lock)
            {
                _reconnect = true;
                _current?.Close(SessionCloseReason.ClosedByClient);
            }
            _wake.Set();
        }
    }
}
