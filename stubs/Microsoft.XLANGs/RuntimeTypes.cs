// Stand-in for BizTalk Server's Microsoft.XLANGs.RuntimeTypes, which cannot be had here:
// the tracking data that compiled orchestrations hand to their tracker, and the XmlDocument variable holder.
namespace Microsoft.XLANGs.RuntimeTypes
{
    using System;
    using System.Collections.Generic;
    using System.Xml;

    [Flags]
    public enum Operation { Start = 1, End = 2, Body = 4, Receive = 8, Construct = 16, Send = 32, Delay = 64 }

    public sealed class Location
    {
        public Location(int index, string shapeId, int scope, bool isStart) { }
    }

    public sealed class EventData
    {
        public EventData(Operation operation) { }

        public List<object> Messages { get; } = new List<object>();

        public string PortName { get; set; }
    }

    [Serializable]
    public sealed class XmlDocumentSerializationProxy
    {
        public XmlDocument UnderlyingXmlDocument { get; set; }
    }
}
