// Stand-in for an Asterisk PBX, for tries of the call-centre screen: it serves the Manager interface (AMI) on
// 127.0.0.1, accepts Action: Login with the user and secret it was given, answers Logoff, and on Ring sends a
// queue Join for the caller, a Newcallerid on the agent's channel and the caller's Leave to every logged-in client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Pbx
{
    public class PbxServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string user;
        private readonly string secret;
        private readonly List<StreamWriter> loggedIn = new List<StreamWriter>();
        private int callCount;
        private int queueCount;

        public PbxServer(int port, string user, string secret)
        {
            this.user = user;
            this.secret = secret;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>Raised when a client logs in successfully.</summary>
        public event EventHandler LoggedIn;

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "PBX accept" }.Start();
        }

        /// <summary>
        /// A call from number waits in the queue (Join, with the number as caller id), rings the agent on
        /// channel (Newcallerid on that channel) and leaves the queue as the agent takes it (Leave). Returns how
        /// many clients it was sent to.
        /// </summary>
        public int Ring(string number, string channel)
        {
            int call = Interlocked.Increment(ref callCount);
            int count = Interlocked.Increment(ref queueCount);
            string stamp = (DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds.ToString("0");
            string callerId = stamp + "." + (call * 2);
            string agentId = stamp + "." + (call * 2 + 1);
            string join = Packet("Event", "Join", "Privilege", "call,all", "Channel", "SIP/trunk-" + call.ToString("x8"),
                "CallerIDNum", number, "CallerIDName", number, "Queue", "calls", "Position", count.ToString(),
                "Count", count.ToString(), "Uniqueid", callerId);
            string newCallerId = Packet("Event", "Newcallerid", "Privilege", "call,all", "Channel", channel,
                "CallerIDNum", number, "CallerIDName", number, "Uniqueid", agentId, "CID-CallingPres", "0 (Presentation Allowed, Not Screened)");
            string leave = Packet("Event", "Leave", "Privilege", "call,all", "Channel", "SIP/trunk-" + call.ToString("x8"),
                "Queue", "calls", "Count", Interlocked.Decrement(ref queueCount).ToString(), "Uniqueid", callerId);
            return Send(join + newCallerId + leave);
        }

        private int Send(string text)
        {
            int sent = 0;
            lock (loggedIn)
            {
                // Every logged-in client gets every event, whatever its read permissions or Events
                // setting, whereas Asterisk filters events by those.
                foreach (StreamWriter client in loggedIn.ToArray())
                {
                    try
                    {
                        client.Write(text);
                        sent++;
                    }
                    catch (IOException)
                    {
                        loggedIn.Remove(client);
                    }
                }
            }
            return sent;
        }

        private static string Packet(params string[] pairs)
        {
            StringBuilder packet = new StringBuilder();
            for (int i = 0; i < pairs.Length; i += 2)
                packet.Append(pairs[i]).Append(": ").Append(pairs[i + 1]).Append("\r\n");
            return packet.Append("\r\n").ToString();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "PBX client" }.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Serve(TcpClient client)
        {
            StreamWriter writer = null;
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                    writer.Write("Asterisk Call Manager/1.1\r\n");
                    Dictionary<string, string> action = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.Length > 0)
                        {
                            int colon = line.IndexOf(':');
                            if (colon > 0)
                                action[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                            continue;
                        }
                        if (action.Count == 0)
                            continue;
                        if (!Answer(action, writer))
                            break;
                        action = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                lock (loggedIn)
                    loggedIn.Remove(writer);
            }
        }

        /// <summary>Answers one action; false once the client has logged off.</summary>
        private bool Answer(Dictionary<string, string> action, StreamWriter writer)
        {
            string name, id;
            action.TryGetValue("Action", out name);
            action.TryGetValue("ActionID", out id);
            string reply;
            bool goOn = true;
            bool isLogin = false;
            // Only Login and Logoff are understood. Any other action, Ping included, gets
            // Response: Error, where Asterisk would carry it out and answer Success.
            switch ((name ?? string.Empty).ToLowerInvariant())
            {
                case "login":
                    string u, s;
                    action.TryGetValue("Username", out u);
                    action.TryGetValue("Secret", out s);
                    isLogin = u == user && s == secret;
                    reply = isLogin
                        ? Packet("Response", "Success", "ActionID", id, "Message", "Authentication accepted")
                        : Packet("Response", "Error", "ActionID", id, "Message", "Authentication failed");
                    break;
                case "logoff":
                    reply = Packet("Response", "Goodbye", "ActionID", id, "Message", "Thanks for all the fish.");
                    goOn = false;
                    break;
                default:
                    reply = Packet("Response", "Error", "ActionID", id, "Message", "Invalid/unknown command");
                    break;
            }
            lock (loggedIn)
            {
                if (!goOn)
                    loggedIn.Remove(writer);
                writer.Write(reply);
                if (isLogin && !loggedIn.Contains(writer))
                    loggedIn.Add(writer);
            }
            if (isLogin && LoggedIn != null)
                LoggedIn(this, EventArgs.Empty);
            return goOn;
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
