// Stand-in for BizTalk Server's Microsoft.BizTalk.XLANGs.BTXEngine, which cannot be had here.
// BTXSession plays the host: it enlists the orchestrations of an assembly, takes a document on a
// request-response receive, splits an envelope into its records, promotes their properties, activates every orchestration whose subscription
// matches, runs their segments and hands back their answers. It is a plain stand-in, not BizTalk.
namespace Microsoft.BizTalk.XLANGs.BTXEngine
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Xml;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;
    using Microsoft.XLANGs.RuntimeTypes;

    public sealed class BTXEvents
    {
        /// <summary>
        /// The body is empty, so tracking events are dropped in this stub, whereas the BizTalk
        /// engine records them for tracking.
        /// </summary>
        public void FireEvent(Location location, EventData data, object trackDataStream) { }
    }

    public class BTXMessage : XMessage
    {
        public BTXMessage(string msgName, Context ctx) : base(msgName, ctx) { }

        // A message of one part that holds the document.
        internal static BTXMessage Single(string msgName, XmlDocument document)
        {
            BTXMessage message = new BTXMessage(msgName, null);
            XSDPart part = new XSDPart(message, "part", 0);
            message.AddPart(part.Name, 0, part);
            part.LoadFrom(document);
            return message;
        }
    }

    public abstract class BTXPortBase : PortBase
    {
        protected BTXPortBase(int portInfo, IServiceProxy s) : base(portInfo, s) { }

        protected BTXPortBase(BTXPortBase p) : base(p) { }
    }

    public abstract class BTXService : Service
    {
        protected BTXService(Guid instanceId, BTXSession session, string name, BTXEvents tracker)
        {
            Session = session;
            Tracker = tracker;
        }

        protected BTXService(int callIndex, Guid instanceId, BTXService parent, string name)
        {
            Session = parent.Session;
            Tracker = parent.Tracker;
        }

        public BTXEvents Tracker { get; }

        internal BTXSession Session { get; }

        public static void CacheStaticState(Guid serviceId) { }
    }

    public sealed class BTXSession
    {
        private sealed class Activation
        {
            public Type Service;
            public Guid[] SubscriptionIds;
            public int Index;
            public string MessageType;
            public PredicateGroup[] Predicates;
        }

        private readonly List<Activation> _activations = new List<Activation>();
        private readonly Dictionary<string, Type> _schemas = new Dictionary<string, Type>();
        private readonly Dictionary<string, Func<XmlDocument, XmlDocument>> _responders = new Dictionary<string, Func<XmlDocument, XmlDocument>>();

        // Where the host reports what it could not do, such as a message that no orchestration subscribed to.
        public TextWriter Log { get; set; } = Console.Error;

        // Takes the schemas of the assembly and the activating subscriptions of its orchestrations.
        public void Enlist(Assembly assembly)
        {
            foreach (Type type in assembly.GetTypes())
            {
                SchemaAttribute schema = type.GetCustomAttribute<SchemaAttribute>();
                if (schema != null)
                {
                    _schemas[schema.MessageType] = type;
                }
                PropertyInfo information = type.GetProperty("StaticSubscriptionsInformation", BindingFlags.Public | BindingFlags.Static);
                if (!typeof(BTXService).IsAssignableFrom(type) || information == null)
                {
                    continue;
                }
                object[] subscriptions = (object[])information.GetValue(null);
                Guid[] ids = subscriptions.Select(s => Guid.NewGuid()).ToArray();
                for (int i = 0; i < subscriptions.Length; i++)
                {
                    object[] subscription = (object[])subscriptions[i];
                    OperationInfo operation = ((PortInfo)subscription[0]).Operations[(int)subscription[1]];
                    _activations.Add(new Activation
                    {
                        Service = type,
                        SubscriptionIds = ids,
                        Index = i,
                        MessageType = operation.InputMessageType.GetCustomAttribute<MessageTypeAttribute>().MessageType,
                        Predicates = (PredicateGroup[])subscription[2],
                    });
                }
            }
        }

        // Binds a uses port, by its name, to what answers its solicit-response.
        public void Bind(string portName, Func<XmlDocument, XmlDocument> responder)
        {
            _responders[portName] = responder;
        }

        internal XmlDocument Respond(string portName, XmlDocument request)
        {
            return _responders[portName](request);
        }

        // A request-response receive: the answers of the orchestrations that the document activated.
        public IList<XMessage> Receive(XmlDocument document)
        {
            List<BTXService> activated = new List<BTXService>();
            Route(document, activated);
            Run(activated);
            return activated.Where(s => s.Answer != null).Select(s => s.Answer).ToList();
        }

        private void Route(XmlDocument document, List<BTXService> activated)
        {
            string messageType = document.DocumentElement.NamespaceURI + "#" + document.DocumentElement.LocalName;
            Dictionary<XmlQualifiedName, object> properties = new Dictionary<XmlQualifiedName, object>();
            if (_schemas.TryGetValue(messageType, out Type schema))
            {
                BodyXPathAttribute body = schema.GetCustomAttribute<BodyXPathAttribute>();
                if (body != null)
                {
                    // An envelope: each record under its body is a message of its own.
                    foreach (XmlElement record in document.SelectSingleNode(body.BodyXPath).ChildNodes.OfType<XmlElement>())
                    {
                        XmlDocument single = new XmlDocument();
                        single.AppendChild(single.ImportNode(record, true));
                        Route(single, activated);
                    }
                    return;
                }
                foreach (PropertyAttribute property in schema.GetCustomAttributes<PropertyAttribute>())
                {
                    XmlNode node = document.SelectSingleNode(property.XPath);
                    if (node != null)
                    {
                        properties[((MessageDataPropertyBase)Activator.CreateInstance(property.Property)).Name] = node.InnerText;
                    }
                }
            }
            int before = activated.Count;
            foreach (Activation activation in _activations)
            {
                if (activation.MessageType != messageType || !activation.Predicates.Any(p => p.Matches(properties)))
                {
                    continue;
                }
                BTXService service = (BTXService)Activator.CreateInstance(activation.Service, Guid.NewGuid(), this, new BTXEvents());
                service.ActivationSubscriptions = activation.SubscriptionIds;
                service.LookupSubscription(activation.SubscriptionIds[activation.Index]).Deliver(new Envelope(BTXMessage.Single("request", document)));
                service._segments[0].Ready = true;
                activated.Add(service);
            }
            if (activated.Count == before)
            {
                Log.WriteLine("Routing failure: no orchestration subscribed to the {0} message with {1}.", messageType,
                    properties.Count == 0 ? "no promoted property" : string.Join(", ", properties.Select(p => p.Key.Name + " = " + p.Value)));
            }
        }

        // Runs every ready segment until all wait; then the first timeout to come wakes its segment.
        private static void Run(List<BTXService> services)
        {
            while (true)
            {
                bool ran = false;
                foreach (Segment segment in services.SelectMany(s => s._segments).Where(s => s.Ready).ToList())
                {
                    segment.Ready = false;
                    segment.Code(StopConditions.Completed);
                    ran = true;
                }
                if (ran)
                {
                    continue;
                }
                Subscription next = services.SelectMany(s => s._subscriptions.Values).Where(s => s.Waiter != null && s.Due != null).OrderBy(s => s.Due).FirstOrDefault();
                if (next == null)
                {
                    return;
                }
                TimeSpan wait = next.Due.Value - DateTime.UtcNow;
                if (wait > TimeSpan.Zero)
                {
                    Thread.Sleep(wait);
                }
                next.Waiter.Ready = true;
            }
        }
    }
}
