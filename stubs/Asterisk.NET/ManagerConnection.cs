// Stand-in for the Asterisk.NET library: ManagerConnection, a client of the Asterisk Manager Interface (AMI).
// It speaks the text protocol over TCP: the server greets with one line, then packets of "Key: Value" lines,
// each ended by a blank line. Login and Logoff are actions; events are raised on the reading thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Asterisk.NET.Manager.Event;

namespace Asterisk.NET.Manager
{
    public delegate void ManagerEventHandler(object sender, ManagerEvent e);

    public delegate void NewCallerIdEventHandler(object sender, NewCallerIdEvent e);

    public delegate void JoinEventHandler(object sender, JoinEvent e);

    public delegate void LeaveEventHandler(object sender, LeaveEvent e);

    public class ManagerConnection
    {
        private const int ResponseTimeout = 5000;

        private readonly string hostname;
        private readonly int port;
        private readonly string username;
        private readonly string password;
        private readonly object sync = new object();
        private readonly Dictionary<string, Dictionary<string, string>> responses = new Dictionary<string, Dictionary<string, string>>();
        private TcpClient client;
        private StreamWriter writer;
        private Thread reader;
        private int actionId;

        public ManagerConnection(string hostname, int port, string username, string password)
        {
            this.hostname = hostname;
            this.port = port;
            this.username = username;
            this.password = password;
        }

        /// <summary>Events that have no handler of their own; raised only when FireAllEvents is set.</summary>
        public event ManagerEventHandler UnhandledEvent;

        public event NewCallerIdEventHandler NewCallerId;

        public event JoinEventHandler Join;

        public event LeaveEventHandler Leave;

        /// <summary>Kept for the callers that set it; this client does not reconnect after a lost link.</summary>
        public int ReconnectIntervalFast { get; set; }

        /// <summary>Kept for the callers that set it; this client does not reconnect after a lost link.</summary>
        public int ReconnectIntervalMax { get; set; }

        public bool FireAllEvents { get; set; }

        /// <summary>
        /// Connects, checks the greeting and sends Action: Login. Throws when the server can't be reached, the
        /// greeting is not a Manager one, the login is refused or no answer comes in time.
        /// </summary>
        public void Login()
        {
            lock (sync)
            {
                if (client != null)
                    throw new InvalidOperationException("Already logged in");
                client = new TcpClient();
            }
            try
            {
                client.Connect(hostname, port);
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = ResponseTimeout;
                StreamReader lines = new StreamReader(stream, Encoding.UTF8);
                writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                string greeting = lines.ReadLine();
                if (greeting == null || !greeting.StartsWith("Asterisk Call Manager"))
                    throw new IOException("Unknown protocol: " + greeting);
                stream.ReadTimeout = Timeout.Infinite;
                reader = new Thread(() => ReadPackets(lines)) { IsBackground = true, Name = "AMI reader" };
                reader.Start();

                Dictionary<string, string> response = SendAction("Login",
                    new KeyValuePair<string, string>("Username", username),
                    new KeyValuePair<string, string>("Secret", password));
                if (ManagerEvent.Field(response, "Response") != "Success")
                    throw new UnauthorizedAccessException("Authentication failed: " + ManagerEvent.Field(response, "Message"));
            }
            catch
            {
                Close();
                throw;
            }
        }

        /// <summary>Sends Action: Logoff, waits for the server's answer and closes the link. Does nothing when not connected.</summary>
        public void Logoff()
        {
            if (client == null || !client.Connected)
            {
                Close();
                return;
            }
            try
            {
                SendAction("Logoff");
            }
            catch (Exception)
            {
                // The link is closed below whatever the server answered.
            }
            Close();
        }

        private void Close()
        {
            TcpClient old;
            lock (sync)
            {
                old = client;
                client = null;
                writer = null;
                Monitor.PulseAll(sync);
            }
            if (old != null)
                old.Close();
        }

        private Dictionary<string, string> SendAction(string action, params KeyValuePair<string, string>[] fields)
        {
            string id;
            StringBuilder packet = new StringBuilder();
            lock (sync)
            {
                id = (++actionId).ToString();
                packet.Append("Action: ").Append(action).Append("\r\n");
                packet.Append("ActionID: ").Append(id).Append("\r\n");
                foreach (KeyValuePair<string, string> field in fields)
                    packet.Append(field.Key).Append(": ").Append(field.Value).Append("\r\n");
                packet.Append("\r\n");
                if (writer == null)
                    throw new IOException("Not connected");
                writer.Write(packet.ToString());

                DateTime deadline = DateTime.UtcNow.AddMilliseconds(ResponseTimeout);
                while (!responses.ContainsKey(id))
                {
                    TimeSpan left = deadline - DateTime.UtcNow;
                    if (client == null)
                        throw new IOException("Connection closed before the response to " + action);
                    if (left <= TimeSpan.Zero || !Monitor.Wait(sync, left))
                    {
                        if (!responses.ContainsKey(id))
                            throw new TimeoutException("No response to " + action);
                    }
                }
                Dictionary<string, string> response = responses[id];
                responses.Remove(id);
                return response;
            }
        }

        private void ReadPackets(StreamReader lines)
        {
            Dictionary<string, string> packet = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            try
            {
                string line;
                while ((line = lines.ReadLine()) != null)
                {
                    if (line.Length > 0)
                    {
                        int colon = line.IndexOf(':');
                        if (colon > 0)
                            packet[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                        continue;
                    }
                    if (packet.Count > 0)
                    {
                        try
                        {
                            Dispatch(packet);
                        }
                        catch (Exception ex)
                        {
                            // A failing event handler must not end the reading thread (and with it the process).
                            System.Diagnostics.Trace.WriteLine("AMI event handler failed: " + ex);
                        }
                    }
                    packet = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
            }
            catch (Exception)
            {
                // The link was closed (by Logoff, or by the server): the thread ends quietly.
            }
            lock (sync)
            {
                client = null;
                writer = null;
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>A packet with Response answers an action (by ActionID); one with Event is raised.</summary>
        private void Dispatch(Dictionary<string, string> packet)
        {
            if (packet.ContainsKey("Response"))
            {
                lock (sync)
                {
                    responses[ManagerEvent.Field(packet, "ActionID") ?? string.Empty] = packet;
                    Monitor.PulseAll(sync);
                }
                return;
            }
            string name = ManagerEvent.Field(packet, "Event");
            if (name == null)
                return;
            switch (name.ToLowerInvariant())
            {
                case "newcallerid":
                    if (NewCallerId != null)
                    {
                        NewCallerId(this, new NewCallerIdEvent(packet));
                        return;
                    }
                    break;
                case "join":
                    if (Join != null)
                    {
                        Join(this, new JoinEvent(packet));
                        return;
                    }
                    break;
                case "leave":
                    if (Leave != null)
                    {
                        Leave(this, new LeaveEvent(packet));
                        return;
                    }
                    break;
            }
            if (FireAllEvents && UnhandledEvent != null)
                UnhandledEvent(this, new ManagerEvent(packet));
        }
    }
}
