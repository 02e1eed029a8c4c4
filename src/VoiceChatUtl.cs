/*
 * Records microphone audio, encodes it with SpeexInterface, and sends it over the static
 * socketClient in fixed-size packets; received packets are reassembled per user and played. Start
 * must run first, because it fills the device list, initialises the codec and creates the receive
 * queue and per-user dictionary. Sending goes StartRecord, then StopRecord, which sets
 * curAudioLength, then VoiceProcess. Receiving goes RevClipData, which queues bytes; Update then
 * passes one packet per frame to CollectClipData. The final packet of a set triggers
 * PlayCollectedData, which caches the clip for PlayLastVoiceClip.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using KXSGCodec;
using GALDELIX;

public class VoiceChatUtl : MonoBehaviour {

    /// <summary>
    /// Pack = 1 and the fixed array give a fixed layout of five ints, 4000 data bytes, then
    /// data_length, 4024 bytes in all; StructToBytes and BytesToStuct both depend on it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct VoiceData
    {
        public int user_id;
        public int package_num;
        public int package_index;
        public int totalData_length;
        public int audioLength;

        /// <summary>
        /// ByValArray always marshals 4000 bytes, so SendVoiceDataByClip hands each packet a full
        /// 4000-byte buffer even when fewer bytes are real.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4000)]
        public byte[] data;
        /// <summary>
        /// Number of real bytes at the start of data; the rest of the buffer is padding.
        /// </summary>
        public int data_length;
    }

    /// <summary>
    /// Shared by recording, encoding and local playback; each StartRecord replaces it with a new
    /// Microphone clip.
    /// </summary>
    public static AudioClip clip;
    /// <summary>
    /// Whole seconds of the last recording, set by StopRecord. It sizes the sample read before
    /// encoding and is sent in every packet so the receiver knows how long to decode.
    /// </summary>
    public static int curAudioLength = 0;    //录音时长

    static string[] devices = null;
    const int RECORD_SAMPLE_RATE = 8000;     //录音频率
    const int RECORD_MIN_TIME = 1;           //最短时长
    const int RECORD_MAX_TIME = 60;          //最长时长
    const int SPEEX_CODE = 18010;
    const int SPEEX_QUALITY = 8;

    const int PACKAGE_DATA_SIZE = 4000;

    static bool isSpeex = true;

    public static SocketClient socketClient = null;

    /// <summary>
    /// Packets received so far for each user, kept in arrival order; reassembly joins them in that
    /// order, not by package_index.
    /// </summary>
    static Dictionary <int, List<VoiceData>> voiceDict = null;

    /// <summary>
    /// Latest decoded clip for each user, kept so it can be replayed.
    /// </summary>
    private static Dictionary<int, AudioClip> userAudioClips = new Dictionary<int, AudioClip>();

    void Start ()
    {
        
        // devices is only set here, and StartRecord and StopRecord read its Length, so Start must
        // have run before they are called.
        devices = Microphone.devices;
        if (devices.Length == 0)
        {
            Debug.Log("Microphone.devices is null");
        }

        SpeexInterface.SpeexInit(SPEEX_QUALITY, SPEEX_CODE);

        voiceCacheList = new List<byte[]>();
        voiceDict = new Dictionary<int, List<VoiceData>>();
    }
    //开始录音

    public static bool StartRecord()
    {
        Debug.Log("StartRecord");
        if (devices.Length == 0)
        {
            Debug.Log("No Record Device!");
            return false;
        }

        // Stops any recording still running, then starts a non-looping 60-second buffer at 8000 Hz
        // on the default device (null).
        Microphone.End(null);
        clip = Microphone.Start(null, false, RECORD_MAX_TIME, RECORD_SAMPLE_RATE);
        return true;
    }

    //取消录音
    public static void CancelRecord()
    {
        Microphone.End(null);
        curAudioLength = 0;
    }

    private static void ShowTip(string str)
    {
    }

    //按住录音按钮直接发送语音数据
    public static void VoiceProcess(int userid, int roomID)
    {
        SendVoiceDataByClip(userid, roomID);
    }

    //停止录音
    public static bool StopRecord()
    {
        Debug.Log("StopRecord");
        if (devices.Length == 0)
        {
            Debug.Log("No Record Device!");
            return false;
        }

        int lastPos = 0;
        // The position is in samples. Integer division by 8000 gives whole seconds, and one is
        // added to round up: 12000 samples gives 1, so curAudioLength is 2.
        int curPos = Microphone.GetPosition(null);
        if (Microphone.IsRecording(null))
        {
            lastPos = curPos / RECORD_SAMPLE_RATE;
            curAudioLength = lastPos + 1;
        }
        else
        {
            // When the microphone is no longer recording, the non-looping clip is taken to have
            // filled its full 60 seconds.
            lastPos = RECORD_MAX_TIME;
            curAudioLength = RECORD_MAX_TIME;
        }

        Microphone.End(null);

        // lastPos is rounded down, so a recording under one full second (fewer than 8000 samples)
        // returns false; curAudioLength stays set anyway.
        if (lastPos < RECORD_MIN_TIME)
        {
            return false;
        }

        return true;
    }

    //取声音数据
    //speex压缩
    private static byte[] GetRecordData()
    {
        Debug.Log("GetRecordData");

        byte[] clipData;
        // With Speex, only curAudioLength seconds of samples are encoded; otherwise the clip's
        // floats are sent as raw bytes.
        if (isSpeex)
        {
            float[] floatData = GetData4Compress();
            clipData = SpeexInterface.SpeexEncode(floatData);
        }
        else
        {
            clipData = GetClipData();
        }
        Debug.Log("########SEND DATA: " + clipData);

        return clipData;
    }


    #region upload Data

    private static void SendVoiceDataByClip(int userid, int roomid)
    {
        byte[] clipData = GetRecordData();
        int totalDataLength = clipData.Length;
        // Ceiling division: 9500 bytes gives 2 full packets plus a remainder, so pkgNum is 3.
        int pkgNum = totalDataLength / PACKAGE_DATA_SIZE;
        if (totalDataLength % PACKAGE_DATA_SIZE != 0)
        {
            pkgNum += 1;
        }
        // Indexes start at 1, so the last packet has package_index equal to package_num, which is
        // how the receiver knows a set is complete.
        int index = 1;

        int rest = totalDataLength;

        int offset = 0;
        while (rest > 0)
        {
            if (rest > PACKAGE_DATA_SIZE)
            {
                byte[] dst = new byte[PACKAGE_DATA_SIZE];
                System.Buffer.BlockCopy(clipData, offset, dst, 0, PACKAGE_DATA_SIZE);
                SendVoiceClipData(userid, roomid, pkgNum, index, totalDataLength, dst, PACKAGE_DATA_SIZE);

                rest -= PACKAGE_DATA_SIZE;
                offset += PACKAGE_DATA_SIZE;
                index += 1;
            }
            else
            {
                // The last packet still gets a full 4000-byte buffer for the fixed layout, but
                // only rest bytes are real. For 9500 bytes that is 1500, recorded as data_length.
                byte[] dst = new byte[PACKAGE_DATA_SIZE];
                System.Buffer.BlockCopy(clipData, offset, dst, 0, rest);
                SendVoiceClipData(userid, roomid, pkgNum, index, totalDataLength, dst, rest);
                offset += rest;
                rest = 0;
                index += 1;
            }
        }

        // Checks that every byte was sent; a mismatch is only logged.
        if (totalDataLength != offset)
        {
            Debug.LogError("SendVoiceDataByClip, data clip error");
        }
    }

    private static void SendVoiceClipData(int userid, int roomid, int pkgNum, int index, int totalDataLength, byte[] dataClip, int dataLength)
    {
        Debug.Log("SendVoiceClipData");
        VoiceData voiceData = new VoiceData();
        voiceData.user_id = userid;
        voiceData.package_num = pkgNum;
        voiceData.package_index = index;
        voiceData.totalData_length = totalDataLength;
        voiceData.audioLength = curAudioLength;

        voiceData.data = dataClip;
        voiceData.data_length = dataLength;

        UInt16 cmdType = 10147;
        // While socketClient is null, packets are dropped without any message.
        if (socketClient != null)
        {
            byte[] structData = StructToBytes(voiceData);
            socketClient.SendVoice(cmdType, structData, 4, roomid);
        }
    }

    private static void SendVoiceData(int id)
    {
        VoiceData voiceData = new VoiceData();
        voiceData.audioLength = curAudioLength;

        voiceData.data = GetRecordData();
        voiceData.data_length = voiceData.data.Length;

        Debug.Log("SendVoiceData");

        UInt16 cmdType = 10147;
        if (socketClient != null)
        {
            byte[] structData = StructToBytes(voiceData);
            socketClient.SendVoice( cmdType, structData, 4, id);
        }
    }
    #endregion


    #region getData

    //音频数据
    private static byte[] GetClipData()
    {
        if (clip == null)
        {
            Debug.Log("GetClipData audio.clip is null");
            return null;
        }

        Debug.Log("采样：" + clip.samples + "  通道:" + clip.channels);
        // Reads the whole buffer (samples × channels), not just the recorded part, and copies each
        // float as 4 bytes.
        float[] floatData = new float[clip.samples * clip.channels];

        clip.GetData(floatData, 0);

        byte[] clipData = new byte[floatData.Length * 4];
        Buffer.BlockCopy(floatData, 0, clipData, 0, clipData.Length);

        return clipData;
    }

    private static float[] GetData4Compress()
    {
        if (clip == null)
        {
            Debug.Log("GetClipData audio.clip is null");
            return null;
        }

        Debug.Log("采样：" + clip.samples + "  通道:" + clip.channels);
        // Reads only the recorded seconds: 8000 Hz × 3 s gives 24000 samples.
        float[] floatData = new float[clip.frequency * curAudioLength];

        clip.GetData(floatData, 0);

        return floatData;
    }

    public void PlayCurRecord(AudioSource audio)
    {
        if (clip == null)
        {
            Debug.Log("GetClipData audio.clip is null");
            return;
        }
        audio.clip = clip;
        audio.mute = false;
        audio.Play();
    }
    #endregion

    #region playData

    private static List<byte[]> voiceCacheList = null;
    public static void RevClipData(byte[] data)
    {
        // Only queues the packet; Update does the decoding and AudioClip work later.
        // voiceCacheList is created in Start, so this must not be called before then.
        voiceCacheList.Add(data);
    }

    void Update() {

        // Takes at most one packet per frame, oldest first.
        if (voiceCacheList!=null && voiceCacheList.Count>0)
        {
            CollectClipData(voiceCacheList[0]);
            voiceCacheList.RemoveAt(0);
        }
    }

    public static void CollectClipData(byte[] data)
    {
        Debug.Log("CollectClipData");
        // Returns null if data is shorter than the 4024-byte struct; bytes past that length are
        // ignored.
        object obj = BytesToStuct(data, typeof(VoiceData));
        if (obj == null)
        {
            Debug.LogError("CollectClipData data length Error");
            return;
        }
        VoiceData voice = (VoiceData)obj;
        // A packet whose data_length does not fit its buffer is rejected before it is stored.
        if (voice.data == null || voice.data_length < 0 || voice.data_length > voice.data.Length)
        {
            Debug.LogError("CollectClipData package length Error");
            return;
        }

        if (voiceDict.ContainsKey(voice.user_id))
        {
            voiceDict[voice.user_id].Add(voice);
        }
        else
        {
            List<VoiceData> list = new List<VoiceData>();
            list.Add(voice);
            voiceDict.Add (voice.user_id, list);
        }


        // Packets before the last one are only stored; reassembly starts when a packet's index
        // reaches package_num.
        if (voice.package_index < voice.package_num)
        {
            return;
        }

        List<VoiceData> listData = voiceDict[voice.user_id];
        // The total cannot be larger than the stored packets can hold: 3 packets allow up to 12000
        // bytes. The long cast keeps Count × 4000 from overflowing int. If the check fails, the
        // user's packets are thrown away.
        if (voice.totalData_length < 0 || voice.totalData_length > (long)listData.Count * PACKAGE_DATA_SIZE)
        {
            Debug.LogError("CollectClipData length Error");
            listData.Clear();
            voiceDict.Remove(voice.user_id);
            return;
        }
        byte[] clipData = new byte[voice.totalData_length];
        int offset = 0;
        for (int i = 0; i < listData.Count; i++)
        {
            VoiceData voiceData = listData[i];
            // Copies each packet's data_length bytes in order, capped by the space left, so
            // padding is not copied and the buffer cannot overrun.
            int count = Math.Min(voiceData.data_length, clipData.Length - offset);
            if (count > 0)
            {
                System.Buffer.BlockCopy(voiceData.data, 0, clipData, offset, count);
                offset += count;
            }
        }

        if (offset != voice.totalData_length)
        {
            Debug.LogError("CollectClipData length Error");
        }

        // The user's list is cleared after playback, so the next message starts from an empty
        // list.
        PlayCollectedData(voice.user_id, clipData, voice.audioLength);
        listData.Clear();
        voiceDict.Remove(voice.user_id);
    }

    public static void PlayCollectedData(int userId, byte[] data, int audioLength)
    {
        Debug.Log("REV:PlayCollectedData");
        float[] floatData;
        if (isSpeex)
        {
            // The decoder is given the sender's length in seconds; the result is played as mono at
            // 8000 Hz.
            floatData = SpeexInterface.SpeexDecode(data, audioLength);
        }
        else
        {
            floatData = new float[data.Length];
            Buffer.BlockCopy(data, 0, floatData, 0, floatData.Length);
        }

        AudioClip infoClip = null;
        infoClip = AudioClip.Create("PlayClipData", floatData.Length, 1, RECORD_SAMPLE_RATE, false);
        infoClip.SetData(floatData, 0);

        // Replaces any earlier clip for this user, so only the latest message can be replayed.
        userAudioClips[userId] = infoClip;

        // Lua is told the sender and duration before playback starts.
        NotificationToLua.PlayReceivedChatData?.Invoke(userId,audioLength);
        AudioSource.PlayClipAtPoint(infoClip, new Vector3(0, 0, 0));
    }

    /// <summary>
    /// Plays one self-contained packet without reassembly; the Speex path copies only data_length
    /// bytes out of the padded buffer before decoding.
    /// </summary>
    public static void PlayClipData(byte[] data)
    {
        Debug.Log("REV:PlayClipData");

        float[] floatData;

        object obj = BytesToStuct(data, typeof(VoiceData));
        if (obj == null)
        {
            Debug.LogError("PlayClipData data length Error");
            return;
        }
        VoiceData c = (VoiceData)obj;

        if (isSpeex)
        {
            if (c.data == null || c.data_length < 0 || c.data_length > c.data.Length)
            {
                Debug.LogError("PlayClipData package length Error");
                return;
            }
            byte[] clipData = new byte[c.data_length];
            System.Buffer.BlockCopy(c.data, 0, clipData, 0, c.data_length);

            floatData = SpeexInterface.SpeexDecode(clipData, c.audioLength);
        }
        else
        {
            floatData = new float[data.Length];
            Buffer.BlockCopy(data, 0, floatData, 0, floatData.Length);
        }


        AudioClip infoClip = null;
        infoClip = AudioClip.Create("PlayClipData", floatData.Length, 1, RECORD_SAMPLE_RATE, false);
        infoClip.SetData(floatData, 0);

        AudioSource.PlayClipAtPoint(infoClip, new Vector3(0, 0, 0));
    }
    #endregion

    #region localData

    //存地本地
    public static void SaveData2Local()
    {
        Debug.Log("SaveData2Local");

        byte[] clipData;
        float[] floatData;
        if (isSpeex)
        {
            floatData = GetData4Compress();
            clipData = SpeexInterface.SpeexEncode(floatData);
        }
        else
        {
            clipData = GetClipData();
        }

        // Creates the AssetsFiles folder under persistentDataPath if needed, then writes a
        // timestamp text file and the audio bytes there.
        if (!System.IO.Directory.Exists(Application.persistentDataPath + "/AssetsFiles"))
        {
            System.IO.Directory.CreateDirectory(Application.persistentDataPath + "/AssetsFiles");
        }

        string text = Application.persistentDataPath + "/AssetsFiles/time.txt";
        System.IO.File.WriteAllText(text, "时间=" + Time.time);

        // The .wav file holds clipData exactly as encoded, Speex bytes or raw floats, with no WAV
        // header written.
        string absoluteName4Write = Application.persistentDataPath + "/AssetsFiles/soundfile.wav";
        Debug.Log(absoluteName4Write);
        Debug.Log("clipData is bull ==" + (clipData == null));

        if (clipData != null)
        {
            System.IO.File.WriteAllBytes(absoluteName4Write, clipData);
        }
    }
    //从本地读取并播放
    public static void PlayLocalClipData()
    {
        Debug.Log("PlayLocalClipData");
        string absoluteName4Load = Application.persistentDataPath + "/AssetsFiles/soundfile.wav";
        if (!System.IO.File.Exists(absoluteName4Load))
        {
            Debug.Log("文件不存在：" + absoluteName4Load);
            return;
        }

        byte[] clipData = System.IO.File.ReadAllBytes(absoluteName4Load);
        float[] floatData;

        if (isSpeex)
        {
            // Decodes with the current curAudioLength, so the result depends on the latest
            // StopRecord matching the saved recording.
            floatData = SpeexInterface.SpeexDecode(clipData, curAudioLength);
        }
        else
        {
            floatData = new float[clipData.Length];
            System.Buffer.BlockCopy(clipData, 0, floatData, 0, floatData.Length);
        }

        AudioClip playRecordClip = null;
        playRecordClip = AudioClip.Create("playRecordClip", floatData.Length, 1, RECORD_SAMPLE_RATE, false);
        playRecordClip.SetData(floatData, 0);

        AudioSource.PlayClipAtPoint(playRecordClip, new Vector3(0, 0, 0));
    }
    #endregion

    public static int PlayLastVoiceClip(int user_dbid)
    {
        AudioClip lastClip;
        if (userAudioClips.TryGetValue(user_dbid, out lastClip))
        {
            AudioSource.PlayClipAtPoint(lastClip, new Vector3(0, 0, 0));
            // Returns the clip length truncated to whole seconds plus one, so 2.4 s gives 3; -1
            // means no clip is cached for that user.
            return (int)lastClip.length + 1;
        }
  
        return -1;
    }


    public static bool RemoveUserLastClip(int user_dbid)
    {
        // True only when a clip was cached for that user and has now been removed.
        return userAudioClips.Remove(user_dbid);
    }


    #region convert
    //结构体转换函数

    static byte[] StructToBytes(System.Object structObj)
    {
        // Copies the boxed struct into unmanaged memory using the marshalled layout (4024 bytes
        // for VoiceData), then copies it into a new managed array.
        int size = Marshal.SizeOf(structObj);
        byte[] bytes = new byte[size];
        IntPtr structPtr = Marshal.AllocHGlobal(size);
        Marshal.StructureToPtr(structObj, structPtr, false);
        Marshal.Copy(structPtr, bytes, 0, size);
        Marshal.FreeHGlobal(structPtr);
        return bytes;
    }

    /// <summary>
    /// Reverse of StructToBytes: reads the first SizeOf(type) bytes into a new struct, or returns
    /// null when the input is too short.
    /// </summary>
    static object BytesToStuct(byte[] bytes, Type type)
    {
        int size = Marshal.SizeOf(type);
        if (size > bytes.Length)
        {
            return null;
        }
        IntPtr structPtr = Marshal.AllocHGlobal(size);
        Marshal.Copy(bytes, 0, structPtr, size);
        object obj = Marshal.PtrToStructure(structPtr, type);
        Marshal.FreeHGlobal(structPtr);
        return obj;
    }
    #endregion
}
