// Stand-in for UnityEngine.Ping: an ICMP echo through System.Net where the host allows it; time is -1 when it fails.
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class Ping
    {
        Task<System.Net.NetworkInformation.PingReply> task;

        public Ping(string address)
        {
            ip = address;
            task = new System.Net.NetworkInformation.Ping().SendPingAsync(address, 2000);
        }

        public string ip { get; private set; }
        public bool isDone { get { return task.IsCompleted; } }

        public int time
        {
            get
            {
                if (!task.IsCompleted) return -1;
                return task.IsCompletedSuccessfully && task.Result.Status == System.Net.NetworkInformation.IPStatus.Success ? (int)task.Result.RoundtripTime : -1;
            }
        }

        public void DestroyPing() { }
    }
}
