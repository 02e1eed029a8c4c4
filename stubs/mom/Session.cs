// Replacement for the mom network library: one connection; frames are [length:4][kind:1][id:4][payload], little-endian.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace mom
{
    public enum SessionCloseReason { ClosedByClient, ClosedByServer, KeepAliveTimeout, Error }

    public class Result
    {
        public ushort Err;
        public byte[] Data;
    }

    public class Session
    {
        enum Kind : byte { Request = 1, Response, Push, Sub, Ping, Pong }
        const ushort ErrClosed = 8;

        readonly TcpClient _tcp;
        readonly NetworkStream _stream;
        readonly DefaultDispatcher _dispatcher;
        readonly object _writeLock = new object();
        readonly ConcurrentDictionary<int, Action<Result>> _requests = new ConcurrentDictionary<int, Action<Result>>();
        readonly ConcurrentDictionary<int, (Action<int> cb, long at)> _pings = new ConcurrentDictionary<int, (Action<int>, long)>();
        readonly Timer _keepAlive;
        readonly uint _deadLine;
        int _nextId, _missed, _closed;
        SessionCloseReason _reason;

        internal Session(TcpClient tcp, Client.Config config)
        {
            _tcp = tcp;
            _stream = tcp.GetStream();
            _dispatcher = config.Dispatcher;
            _deadLine = config.KeepAliveCountDeadLine;
            if (config.KeepAliveInterval > 0)
                _keepAlive = new Timer(_ => KeepAlive(), null, config.KeepAliveInterval, config.KeepAliveInterval);
        }

        public void Sub(string subject)
        {
            Send(Kind.Sub, 0, Encoding.UTF8.GetBytes(subject));
        }

        public void Request(byte[] data, Action<Result> cb)
        {
            int id = Interlocked.Increment(ref _nextId);
            _requests[id] = cb;
            if (!Send(Kind.Request, id, data)) FailRequests();
        }

        public void Push(byte[] data, Action<Result> cb)
        {
            bool sent = Send(Kind.Push, 0, data);
            cb?.Invoke(new Result { Err = sent ? (ushort)0 : ErrClosed, Data = new byte[0] });
        }

        // cb gets the round trip in milliseconds.
        public void Ping(Action<int> cb)
        {
            int id = Interlocked.Increment(ref _nextId);
            _pings[id] = (cb, Stopwatch.GetTimestamp());
            Send(Kind.Ping, id, new byte[0]);
        }

        void KeepAlive()
        {
            if (Interlocked.Increment(ref _missed) > _deadLine) Close(SessionCloseReason.KeepAliveTimeout);
            else Send(Kind.Ping, 0, new byte[0]);
        }

        bool Send(Kind kind, int id, byte[] payload)
        {
            var frame = new byte[9 + payload.Length];
            BinaryPrimitives.WriteInt32LittleEndian(frame, 5 + payload.Length);
            frame[4] = (byte)kind;
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(5), id);
            payload.CopyTo(frame, 9);
            try
            {
                lock (_writeLock) _stream.Write(frame, 0, frame.Length);
                return true;
            }
            catch (Exception e)
            {
                Logger.Ins?.Warn("mom send failed: " + e.Message);
                Close(SessionCloseReason.Error);
                return false;
            }
        }

        internal void Close(SessionCloseReason reason)
        {
            if (Interlocked.Exchange(ref _closed, 1) == 0)
            {
                _reason = reason;
                _keepAlive?.Dispose();
                _tcp.Close();
            }
            FailRequests();
        }

        void FailRequests()
        {
            foreach (var id in _requests.Keys)
            {
                if (_requests.TryRemove(id, out var cb))
                    Loop.Ins.Perform(() => cb(new Result { Err = ErrClosed, Data = new byte[0] }));
            }
        }

        // Reads frames until the connection ends; returns why it ended.
        internal SessionCloseReason Run()
        {
            try
            {
                var head = new byte[9];
                while (ReadFull(head, 4))
                {
                    int length = BinaryPrimitives.ReadInt32LittleEndian(head);
                    var body = new byte[length];
                    if (length < 5 || !ReadFull(body, length)) throw new InvalidOperationException("bad frame");
                    _missed = 0;
                    Handle((Kind)body[0], BinaryPrimitives.ReadInt32LittleEndian(body.AsSpan(1)), body.AsSpan(5).ToArray());
                }
                Close(SessionCloseReason.ClosedByServer);
            }
            catch (Exception)
            {
                Close(SessionCloseReason.Error);
            }
            return _reason;
        }

        bool ReadFull(byte[] buf, int count)
        {
            for (int got = 0, n; got < count; got += n)
            {
                n = _stream.Read(buf, got, count - got);
                if (n == 0)
                {
                    if (got == 0) return false;
                    throw new InvalidOperationException("frame cut");
                }
            }
            return true;
        }

        void Handle(Kind kind, int id, byte[] payload)
        {
            switch (kind)
            {
                case Kind.Response:
                    if (_requests.TryRemove(id, out var cb))
                    {
                        var result = new Result { Err = BinaryPrimitives.ReadUInt16LittleEndian(payload), Data = payload.AsSpan(2).ToArray() };
                        Loop.Ins.Perform(() => cb(result));
                    }
                    break;
                case Kind.Push:
                    Loop.Ins.Perform(() => _dispatcher.OnPush(this, payload));
                    break;
                case Kind.Request:
                    Loop.Ins.Perform(() => _dispatcher.OnRequest(this, payload, r =>
                    {
                        var reply = new byte[2 + r.Data.Length];
                        BinaryPrimitives.WriteUInt16LittleEndian(reply, r.Err);
                        r.Data.CopyTo(reply, 2);
                        Send(Kind.Response, id, reply);
                    }));
                    break;
                case Kind.Ping:
                    Send(Kind.Pong, id, new byte[0]);
                    break;
                case Kind.Pong:
                    if (_pings.TryRemove(id, out var ping))
                    {
                        int lag = (int)Stopwatch.GetElapsedTime(ping.at).TotalMilliseconds;
                        Loop.Ins.Perform(() => ping.cb(lag));
                    }
                    break;
            }
        }
    }
}
