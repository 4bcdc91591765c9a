// Stand-in for an Asterisk PBX, for tries of the call-centre screen.
// usage: Pbx PORT [USER SECRET] [--ring NUMBER CHANNEL]
//   Listens on 127.0.0.1:PORT. Each line typed on stdin "ring NUMBER CHANNEL" rings the agent on CHANNEL with a
//   call from NUMBER; --ring does it once, as soon as a client has logged in. "quit" (or end of input) stops.
using System;
using System.Threading;

namespace Pbx
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: Pbx PORT [USER SECRET] [--ring NUMBER CHANNEL]");
                return 2;
            }
            int ringAt = Array.IndexOf(args, "--ring");
            string user = args.Length > 2 && ringAt != 1 ? args[1] : "admin";
            string secret = args.Length > 2 && ringAt != 1 ? args[2] : "admin";
            using (PbxServer server = new PbxServer(port, user, secret))
            {
                if (ringAt >= 0 && args.Length > ringAt + 2)
                {
                    string number = args[ringAt + 1], channel = args[ringAt + 2];
                    int rung = 0;
                    server.LoggedIn += (s, e) =>
                    {
                        if (Interlocked.Exchange(ref rung, 1) == 0)
                            ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(200); Console.WriteLine("rang {0} client(s)", server.Ring(number, channel)); });
                    };
                }
                server.LoggedIn += (s, e) => Console.WriteLine("client logged in");
                server.Start();
                Console.WriteLine("PBX stand-in on 127.0.0.1:{0}", server.Port);
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length == 0)
                        continue;
                    if (words[0] == "quit")
                        break;
                    if (words[0] == "ring" && words.Length == 3)
                        Console.WriteLine("rang {0} client(s)", server.Ring(words[1], words[2]));
                    else
                        Console.WriteLine("commands: ring NUMBER CHANNEL | quit");
                }
                // With --ring and no console (input closed at once), keep serving until killed.
                if (ringAt >= 0 && Console.IsInputRedirected)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
