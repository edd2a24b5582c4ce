/*
 * Starts the stand-in server on the end point of its setting: the "host:port" file given as the
 * first argument, else Assets/StreamingAssets/LoginServer.txt (the client's own setting). Runs
 * until Ctrl+C.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string settingFile = args.Length > 0 ? args[0] : Path.Combine(UnityEngine.Application.streamingAssetsPath, "LoginServer.txt");
            string setting = File.ReadAllText(settingFile).Trim();
            int colon = setting.LastIndexOf(':');
            IPAddress address = Dns.GetHostAddresses(setting.Substring(0, colon))[0];
            StandInServer server = new StandInServer(new IPEndPoint(address, int.Parse(setting.Substring(colon + 1))));
            Console.WriteLine("stand-in server listening on {0} (tcp and udp)", server.EndPoint);
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
