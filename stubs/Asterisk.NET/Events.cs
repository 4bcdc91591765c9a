// Stand-in for the Asterisk.NET library: the Manager events the call-centre screen subscribes to, built from
// the "Key: Value" lines of an event packet.
using System.Collections.Generic;

namespace Asterisk.NET.Manager.Event
{
    /// <summary>An event packet from the Manager interface.</summary>
    public class ManagerEvent
    {
        internal ManagerEvent(Dictionary<string, string> fields)
        {
            Channel = Field(fields, "Channel");
            UniqueId = Field(fields, "Uniqueid");
        }

        public string Channel { get; }

        public string UniqueId { get; }

        internal static string Field(Dictionary<string, string> fields, string key)
        {
            string value;
            return fields.TryGetValue(key, out value) ? value : null;
        }

        internal static int Number(Dictionary<string, string> fields, string key)
        {
            int value;
            int.TryParse(Field(fields, key), out value);
            return value;
        }
    }

    /// <summary>"Event: Newcallerid": a channel got new caller id information.</summary>
    public class NewCallerIdEvent : ManagerEvent
    {
        internal NewCallerIdEvent(Dictionary<string, string> fields) : base(fields)
        {
        }
    }

    /// <summary>"Event: Join": a caller entered a queue; Count is the queue length after it.</summary>
    public class JoinEvent : ManagerEvent
    {
        internal JoinEvent(Dictionary<string, string> fields) : base(fields)
        {
            CallerIdName = Field(fields, "CallerIDName");
            Count = Number(fields, "Count");
        }

        public string CallerIdName { get; }

        public int Count { get; }
    }

    /// <summary>"Event: Leave": a caller left a queue; Count is the queue length after it.</summary>
    public class LeaveEvent : ManagerEvent
    {
        internal LeaveEvent(Dictionary<string, string> fields) : base(fields)
        {
            Count = Number(fields, "Count");
        }

        public int Count { get; }
    }
}
