/*
 * Keeps one TCP connection open, frames outgoing packets with a length prefix and a header, and
 * splits the incoming stream back into packets. ReConnect starts an asynchronous connect and a
 * background thread that reports a timeout unless OnConnect resolves the attempt within 10
 * seconds. OnConnect starts the read loop: OnRead hands each chunk to OnReceive, which buffers
 * partial data and passes each complete packet to OnReceivedMessage. Connection events and decoded
 * packets travel as "Socket" messages through MessageCenter.Post; voice packets go straight to
 * VoiceChatUtl. GetSocketClient returns the most recently constructed instance.
 */
using System;
using System.Net;
using System.Text;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using LuaInterface;
using LuaFramework;
using System.Threading;
public class SocketClient
{
    private TcpClient client = null;
    private NetworkStream outStream = null;
    private MemoryStream memStream;
    private BinaryReader reader;
    /// <summary>
    /// Every BeginRead reuses this chunk buffer, which is cleared before each new read.
    /// </summary>
    private byte[] byteBuffer = new byte[MAX_READ];
    public string iSocketAddress = string.Empty;
    public int iSocketPort = 0;
    /// <summary>
    /// Stays negative while connecting, and OnConnect sets it to 1 or 0; the timeout thread reports
    /// only while it is still negative.
    /// </summary>
    public int ConnectionStatus = Protocal.Connect;

    private IAsyncResult onReadAsyncResult;

    /// <summary>
    /// When the 16-bit command field holds this value, the real command follows as a 32-bit int.
    /// </summary>
    private const int CMD_GAME_DATA = 1039;
    private const int CMD_VOICE_DATA = 10147;

    // 11字节包头 1B + 4B + 4B + 2B 命令号
    private const int HEAD_BASE_LEN = 11;
    private const int MAX_READ = 8192;

    public SocketClient()
    {
        // Each new instance replaces the one held by VoiceChatUtl and the static accessor.
        VoiceChatUtl.socketClient = this;

        memStream = new MemoryStream();
        reader = new BinaryReader(memStream);

        SetSocketClient(this);


    }

    /// <summary>
    /// Shared by OnConnect and the timeout thread for Wait and PulseAll; being static, it is shared
    /// across all instances.
    /// </summary>
    private static readonly byte[] mConnLock = new byte[0];

    private static SocketClient _SocketClient;
    public static SocketClient GetSocketClient()
    {
        return _SocketClient;
    }

    public static void SetSocketClient(SocketClient socketClient)
    {
        _SocketClient = socketClient;
    }

    ~SocketClient()
    {
        Close();
        reader.Close();
        memStream.Close();
    }

    public void Connect(string addr, int port)
    {
        this.iSocketAddress = addr;
        this.iSocketPort = port;
        ReConnect();
    }

    public void ReConnect()
    {
        try
        {
            IPAddress ipaddr;
            // If parsing fails, no socket is created and listeners get an Exception event instead.
            if (!LuaFramework.Util.ParseIpFromHost(iSocketAddress, out ipaddr))
            {
                OnDisconnected(Protocal.Exception, string.Format("Parse ip from {0} failed", this.iSocketAddress));
                return;
            }

            //HOST是域名
            client = new TcpClient(ipaddr.AddressFamily);
            client.SendTimeout = 10000;
            client.ReceiveTimeout = 10000;
            client.NoDelay = true;
            // ipv6 ipv4
            //开始一个网络异步连接请求  
            this.ConnectionStatus = Protocal.Connect;
            // Only the address family comes from the parsed IP; the connect itself uses the
            // original host string and port.
            client.BeginConnect(this.iSocketAddress, this.iSocketPort, OnConnect, null);

            // 线程检查连接是否超时
            var t = new Thread(CheckConnectTimeout);
            t.IsBackground = true;
            t.Start();
        }
        catch (Exception e)
        {
            LuaFramework.Util.Log("Socket ReConnect");
            OnDisconnected(Protocal.Exception, e);
        }
    }

    private void CheckConnectTimeout()
    {
        lock (mConnLock)
        {
            // 等待10s，超时了还在连接中，报连接超时
            Monitor.Wait(mConnLock, 10000);
            // Once OnConnect has set the status to 0 or 1, no timeout is reported, so a failed
            // connect is not reported twice.
            if (client != null && client.Connected == false && this.ConnectionStatus < 0)
            {
                OnDisconnected(Protocal.Exception, new TimeoutException("Socket Connect Timeout."));
            }

        }
    }

    /// <summary>
    /// 连接上服务器
    /// </summary>
    void OnConnect(IAsyncResult asr)
    {
        // 消除3001和303报错            
        memStream.SetLength(0);

        try
        {
            lock (mConnLock)
            {
                // On failure it returns without pulsing, and the waiting thread times out, sees
                // status 0 and stays silent.
                this.ConnectionStatus = client.Connected ? 1 : 0;
                if (0 == this.ConnectionStatus)
                {
                    PostMessage(Protocal.Exception, null);
                    return;
                }

                outStream = client.GetStream();

                //开始一个网络异步读取请求  
                onReadAsyncResult = client.GetStream().BeginRead(byteBuffer, 0, MAX_READ, OnRead, null);
                PostMessage(Protocal.Connect, null);

                // Notify 线程
                Monitor.PulseAll(mConnLock);
            }
        }
        catch (Exception e)
        {
            OnDisconnected(Protocal.Exception, e);
        }
    }

    void OnRead(IAsyncResult asr)
    {
        // After Close has nulled client, a read that completes late ends here without posting
        // anything.
        if (client == null || false == client.Connected)
        {
            return;
        }

        int bytesRead = 0;
        try
        {
            lock (client.GetStream())
            {         //读取字节流到缓冲区  
                bytesRead = client.GetStream().EndRead(asr);
            }
            // Zero bytes means the peer closed the stream, which is reported as a normal
            // Disconnect.
            if (bytesRead < 1)
            {                //包尺寸有问题，断线处理  
                OnDisconnected(Protocal.Disconnect, "bytesRead < 1");
                return;
            }
            OnReceive(byteBuffer, bytesRead);   //分析数据包内容，抛给逻辑层  
            lock (client.GetStream())
            {         //分析完，再次监听服务器发过来的新消息  
                Array.Clear(byteBuffer, 0, byteBuffer.Length);   //清空数组
                onReadAsyncResult = client.GetStream().BeginRead(byteBuffer, 0, MAX_READ, OnRead, null);
            }

        }
        catch (Exception ex)
        {
            OnDisconnected(Protocal.Exception, ex);
        }
    }

    private void OnWrite(IAsyncResult asr)
    {
        if (client == null || false == client.Connected)
        {
            return;
        }

        try
        {
            outStream.EndWrite(asr);
        }
        catch (Exception ex)
        {
            OnDisconnected(Protocal.Exception, ex);
        }
    }

    /// <summary>
    /// Appends the chunk after any buffered remainder, rewinds, and takes packets while a 4-byte
    /// length prefix is available. For example, with 19 bytes buffered and a prefix of 20, only 15
    /// bytes remain, so the reader steps back 4 and keeps all 19 bytes for the next chunk.
    /// </summary>
    private void OnReceive(byte[] bytes, int length)
    {
        memStream.Seek(0, SeekOrigin.End);
        memStream.Write(bytes, 0, length);
        //Reset to beginning
        memStream.Seek(0, SeekOrigin.Begin);
        while (RemainingBytes() >= 4)
        {
            int messageLen = (int)reader.ReadUInt32();
            if (RemainingBytes() >= messageLen)
            {
                MemoryStream ms = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(ms);
                writer.Write(reader.ReadBytes(messageLen));
                ms.Seek(0, SeekOrigin.Begin);
                OnReceivedMessage(ms);
            }
            else
            {
                // Steps back so that the length prefix is read again once the rest of the packet
                // arrives.
                memStream.Position = memStream.Position - 4;
                break;
            }
        }
        //Create a new stream with any leftover bytes
        byte[] leftover = reader.ReadBytes((int)RemainingBytes());
        memStream.SetLength(0);     //Clear
        memStream.Write(leftover, 0, leftover.Length);
    }

    /// <summary>
    /// 异常掉线
    /// </summary>
    void OnDisconnected(int protocal, Exception e)
    {
        // 清理读写的Stream
        Close();
        this.PostMessage(protocal, null);
        if (e is SocketException)
        {
            LuaFramework.Util.Log(e.ToString() + " SocketErrorCode: " + ((SocketException)e).ErrorCode);
        }
        else
        {
            LuaFramework.Util.Log(e.ToString());
        }
    }

    void OnDisconnected(int protocal, string msg)
    {
        // 清理读写的Stream
        Close();
        this.PostMessage(protocal, null);
        LuaFramework.Util.Log("SocketErrorCode: " + msg);
    }

    long RemainingBytes()
    {
        return memStream.Length - memStream.Position;
    }

    void OnReceivedMessage(MemoryStream ms)
    {
        // The header is 1 byte of target type, two 4-byte fields and a 16-bit command, 11 bytes in
        // all; shorter packets are ignored. nLength ends up holding the command number.
        if (ms.Length >= HEAD_BASE_LEN)
        {
            BinaryReader r = new BinaryReader(ms);
            byte nTargetType = r.ReadByte();
            uint nCommand = r.ReadUInt32();
            uint nGameVoiceServerID = r.ReadUInt32();
            int nLength = r.ReadUInt16();
            if (nLength == CMD_GAME_DATA)  //nLength == 1039
            {
                nLength = r.ReadInt32();
            }
            
            // 推送语音数据不同处理--批量分包
            if (nLength == CMD_VOICE_DATA)
            {
                // 注提前返回!!!
                byte[] bVoic = r.ReadBytes((int)(ms.Length - ms.Position));
                VoiceChatUtl.RevClipData(bVoic);
                return;
            }
            //剩下的数据有意义,
            //为了Toluabuffer不超出长度     ByteBuffer Read length超出reader的时候绑定报错
            LuaByteBuffer buffer = new LuaByteBuffer(r.ReadBytes( (int)(ms.Length - ms.Position)));
            // Posts the remaining body bytes with the command number as cmd.
            PostMessage(nLength, buffer); //处理消息
        }
    }

    /// <summary>
    /// 关闭链接
    /// </summary>
    public void Close()
    {
        // Repeated calls do nothing further, because client is nulled on the first pass.
        if (onReadAsyncResult != null)
        {
            onReadAsyncResult.AsyncWaitHandle.Close();
            onReadAsyncResult = null;
        }
        if (client != null)
        {
            // Dropped first: disposing the stream ends the pending read on another thread.
            TcpClient c = client;
            client = null;
            if (c.Connected)
            {
                if (c.GetStream() != null)
                    c.GetStream().Dispose();
                if (c.Client.Connected)
                {
                    c.Client.Shutdown(SocketShutdown.Both);
                }
                    
                c.Close();
            }
        }
    }

    /// <summary>
    /// The Socket handler receives the arguments this, cmd and buffer in that order.
    /// </summary>
    protected void PostMessage(int cmd, object buffer = null)
    {
        MessageCenter.Post(MessageNames.Socket, this, cmd, buffer);
    }

    /// <summary>
    /// Does nothing when disconnected; completion is handled in OnWrite.
    /// </summary>
    void WriteMessage(byte[] message)
    {
        if (client == null || false == client.Connected)
        {
            return;
        }

        try
        {
            outStream.BeginWrite(message, 0, message.Length, OnWrite, null);
        }
        catch (Exception ex)
        {
            OnDisconnected(Protocal.Exception, ex);
        }
    }

    public void Send(ushort nCommand, LuaByteBuffer msg, byte nTargetType,  int nServerID = 0)
    {
        Byte[] headBase;
        // Target type 39 writes target byte 4, a 4-byte server id, a 4-byte zero, marker 1039 and
        // then a 4-byte command, the extended layout OnReceivedMessage reads. Other types write
        // the target byte, a 2-byte server id, 2- and 4-byte zeros and a 2-byte command.
        if (39 == nTargetType)
        {
            ByteBuffer buffer1 = new ByteBuffer();
            buffer1.WriteByte(4);
            buffer1.WriteInt(nServerID);       //nGameServerID
            buffer1.WriteInt(0);            //nCount
            buffer1.WriteShort(CMD_GAME_DATA);           //1039
            buffer1.WriteInt(nCommand);            //具体值
            headBase = buffer1.ToBytes();
        }
        else
        {
            ByteBuffer buffer1 = new ByteBuffer();
            buffer1.WriteByte(nTargetType);
            buffer1.WriteShort((ushort)nServerID);       //nGameServerID
            buffer1.WriteShort(0);
            buffer1.WriteInt(0);
            buffer1.WriteShort(nCommand);
            headBase = buffer1.ToBytes();
        }

        // The prefix counts header plus body but not itself. For example, an 11-byte header with a
        // 20-byte body gives a prefix of 31 and writes 35 bytes, the same framing OnReceive
        // expects.
        byte[] dataLen = BitConverter.GetBytes(headBase.Length + msg.buffer.Length);  // 以包头和包数据后续整个包的总长度
        WriteMessage(dataLen.Concat(headBase).Concat(msg.buffer).ToArray());

    }

    /// <summary>
    /// Builds the same header and length framing as Send, around a raw byte array.
    /// </summary>
    public void SendVoice(ushort nCommand, byte[] msg, byte nTargetType, int nServerID = 0)
    {
        Byte[] headBase;
        if (39 == nTargetType)
        {
            ByteBuffer buffer1 = new ByteBuffer();
            buffer1.WriteByte(4);
            buffer1.WriteInt(nServerID);       //nGameServerID
            buffer1.WriteInt(0);            //nCount
            buffer1.WriteShort(CMD_GAME_DATA);           //1039
            buffer1.WriteInt(nCommand);            //具体值
            headBase = buffer1.ToBytes();
        }
        else
        {
            ByteBuffer buffer1 = new ByteBuffer();
            buffer1.WriteByte(nTargetType);
            buffer1.WriteShort((ushort)nServerID);       //nGameServerID
            buffer1.WriteShort(0);
            buffer1.WriteInt(0);
            buffer1.WriteShort(nCommand);
            headBase = buffer1.ToBytes();
        }

        byte[] dataLen = BitConverter.GetBytes(headBase.Length + msg.Length);  // 以包头和包数据后续整个包的总长度
        WriteMessage(dataLen.Concat(headBase).Concat(msg).ToArray());
    }
    
}
