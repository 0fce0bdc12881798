// Stand-in for the Pro5 device, which is not here: starts Pro5DeviceServer on 127.0.0.1.
// Pro5Device.exe [--port N] [--password P] [--name NAME] [--file PATH] [--chunk-delay MS] [--maintenance]
using System;
using System.Threading;

namespace Pro5Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Pro5DeviceServer server = new Pro5DeviceServer(Console.Out);
            int port = 5900;
            bool maintenance = false;
            for(int i = 0; i < args.Length; i++)
            {
                switch(args[i])
                {
                case "--port":
                    port = int.Parse(args[++i]);
                    break;
                case "--password":
                    server.Password = args[++i];
                    break;
                case "--name":
                    server.Name = args[++i];
                    break;
                case "--file":
                    server.FilePath = args[++i];
                    break;
                case "--chunk-delay":
                    server.ChunkDelay = int.Parse(args[++i]);
                    break;
                case "--maintenance":
                    maintenance = true;
                    break;
                default:
                    Console.Error.WriteLine("unknown option " + args[i]);
                    return;
                }
            }
            server.Start(port);
            if(maintenance)
            {
                server.SetAlert(true);
            }
            Console.WriteLine("Pro5 device stand-in {0} listening on 127.0.0.1:{1}", server.Name, server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
