// Stand-in for BizTalk Server's Microsoft.XLANGs.Core (the XLANG/s engine), which cannot be had here.
// Written from the compiled orchestrations' calls, with those members only: segments run until they
// block, subscriptions hold the messages and timeouts that a blocked segment waits for, messages hold
// XML parts. Persistence, transactions, tracking and debugging are not re-created.
namespace Microsoft.XLANGs.Core
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web.Services.Description;
    using System.Xml;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.RuntimeTypes;

    [Flags]
    public enum StopConditions { Completed = 0, Paused = 1, Blocked = 2, MayYield = 4, InBreakpoint = 8, OutblockAfter = 16, OutgoingRqst = 32, OutgoingResp = 64 }

    public enum ActivityFlags { None = 0, NextActivityPersists = 1 }

    public sealed class UserVariableAttribute : Attribute { public UserVariableAttribute(string name) { } }

    public interface IServiceProxy { }

    public interface IStateManager
    {
        object TrackDataStream { get; }
    }

    public sealed class CorrelationType { }

    public sealed class CachedObject { public CachedObject(Guid id) { } }

    public static class HashHelper
    {
        public static Guid HashServiceType(Type service)
        {
            return Hash(service.FullName);
        }

        public static Guid HashPort(Type service, string port)
        {
            return Hash(service.FullName + "/" + port);
        }

        private static Guid Hash(string name)
        {
            return new Guid(MD5.HashData(Encoding.UTF8.GetBytes(name)));
        }
    }

    public sealed class OperationInfo
    {
        public OperationInfo(string name, OperationFlow flow, Type portType, Type inputMessageType, Type outputMessageType, Type[] faultTypes, string[] faultNames)
        {
            InputMessageType = inputMessageType;
        }

        public Type InputMessageType { get; }
    }

    public sealed class PortInfo
    {
        public PortInfo(OperationInfo[] operations, FieldInfo field, Polarity polarity, bool isDynamic, Guid portId, object binding)
        {
            Operations = operations;
            Name = field.Name;
        }

        public OperationInfo[] Operations { get; }

        public string Name { get; }
    }

    public abstract class PredicateBase
    {
        public enum Operators { Equals }

        internal abstract bool Matches(IDictionary<XmlQualifiedName, object> properties);
    }

    // A promoted property compared with a value.
    public sealed class FullySpecifiedPredicate : PredicateBase
    {
        private readonly MessageDataPropertyBase _property;
        private readonly object _value;

        public FullySpecifiedPredicate(MessageDataPropertyBase property, Operators op, object value)
        {
            _property = property;
            _value = value;
        }

        internal override bool Matches(IDictionary<XmlQualifiedName, object> properties)
        {
            return properties.TryGetValue(_property.Name, out object value) && object.Equals(value, _value);
        }
    }

    // Predicates that must all hold; a subscription's groups are alternatives.
    public class PredicateGroup
    {
        private readonly List<PredicateBase> _predicates;

        public PredicateGroup(int count)
        {
            _predicates = new List<PredicateBase>(count);
        }

        protected void Add(PredicateBase predicate)
        {
            _predicates.Add(predicate);
        }

        internal bool Matches(IDictionary<XmlQualifiedName, object> properties)
        {
            return _predicates.TrueForAll(p => p.Matches(properties));
        }
    }

    public sealed class Segment
    {
        public delegate StopConditions SegmentCode(StopConditions stopOn);

        internal readonly SegmentCode Code;

        // Set when what the segment waits for has come; the host then runs it.
        internal bool Ready;

        public Segment(SegmentCode code, int index, int parentIndex, int contextIndex)
        {
            Code = code;
        }

        public int Progress { get; set; }

        public void SegmentDone() { }

        public void PredecessorDone(Service service)
        {
            Ready = true;
        }
    }

    public sealed class Envelope
    {
        internal Envelope(XMessage message)
        {
            Message = message;
        }

        internal XMessage Message { get; }
    }

    // The messages, or the timeout, that a segment waits for.
    public sealed class Subscription
    {
        internal readonly Guid Id;
        internal readonly Queue<Envelope> Messages = new Queue<Envelope>();
        internal DateTime? Due;
        internal Segment Waiter;

        internal Subscription(Guid id)
        {
            Id = id;
        }

        internal void Deliver(Envelope envelope)
        {
            Messages.Enqueue(envelope);
            if (Waiter != null)
            {
                Waiter.Ready = true;
            }
        }
    }

    public sealed class SubscriptionWrapper
    {
        private readonly Guid _subscriptionId;

        public SubscriptionWrapper(Guid subscriptionId)
        {
            _subscriptionId = subscriptionId;
        }

        public Subscription getSubscription(Service service)
        {
            return service.LookupSubscription(_subscriptionId);
        }

        public void Destroy(Service service, Context ctx)
        {
            service._subscriptions.Remove(_subscriptionId);
        }
    }

    public abstract class XMessage
    {
        private readonly List<XSDPart> _parts = new List<XSDPart>();

        protected XMessage(string msgName, Context ctx)
        {
            Name = msgName;
        }

        public string Name { get; }

        public IReadOnlyList<XSDPart> Parts
        {
            get { return _parts; }
        }

        public void AddPart(string name, int index, XSDPart part)
        {
            _parts.Insert(index, part);
        }

        public void CopyFrom(XMessage source)
        {
            for (int i = 0; i < _parts.Count; i++)
            {
                _parts[i].CopyFrom(source._parts[i]);
            }
        }

        public void ConstructionCompleteEvent(bool suspend) { }
    }

    public class XSDPart : XLANGPart
    {
        public XSDPart(XMessage msg, string name, int index)
        {
            Name = name;
        }

        public string Name { get; }

        public XmlDocument Document { get; private set; }

        public override void LoadFrom(XmlDocument document)
        {
            Document = (XmlDocument)document.Clone();
        }

        public void CopyFrom(XSDPart source)
        {
            LoadFrom(source.Document);
        }
    }

    public abstract class Context : IStateManager
    {
        protected Service _service;

        protected Context(Service svc, string name)
        {
            _service = svc;
        }

        public bool PrologueCompleted { get; set; }

        public object TrackDataStream
        {
            get { return null; }
        }

        public abstract int Index { get; }

        public abstract Segment InitialSegment { get; }

        public abstract Segment FinalSegment { get; }

        public abstract int CompensationSegment { get; }

        public virtual bool CombineParentCommit
        {
            get { return false; }
        }

        public abstract bool OnError();

        // Starts the segment of a child scope.
        public void StartContext(Segment current, Context child)
        {
            child.InitialSegment.Ready = true;
        }

        public Guid PostTimeout(DateTime dueUtc)
        {
            Guid id = Guid.NewGuid();
            _service.LookupSubscription(id).Due = dueUtc;
            return id;
        }

        /// <summary>
        /// Does nothing in this stub, and neither does UnrefMessage below, so no reference count is
        /// kept. The XLANG/s engine counts a message's references so it can release the message
        /// once no scope holds it.
        /// </summary>
        public void RefMessage(XMessage msg) { }

        public void UnrefMessage(XMessage msg) { }

        public bool PrepareToPendingCommit(Segment segment)
        {
            return true;
        }

        public bool CleanupAndPrepareToCommit(Segment segment)
        {
            return true;
        }

        public void OnCommit() { }

        public void Finally() { }
    }

    public abstract class ServiceContext : Context
    {
        protected ServiceContext(Service svc, string name) : base(svc, name) { }
    }

    public abstract class ExceptionHandlingContext : Context
    {
        protected ExceptionHandlingContext(Service svc, string name) : base(svc, name) { }
    }

    public abstract class Service : IServiceProxy
    {
        public Segment[] _segments;
        protected int _Locks;
        protected ServiceContext _rootContext;
        protected IStateManager[] _stateMgrs;
        internal readonly Dictionary<Guid, Subscription> _subscriptions = new Dictionary<Guid, Subscription>();

        // What the service sent back on the request-response port that activated it.
        internal XMessage Answer;

        public abstract Guid ServiceId { get; }

        protected abstract Guid[] ActivationSubGuids { get; set; }

        protected abstract object StaleStateLock { get; }

        protected abstract bool HasActivation { get; }

        public abstract string odXml { get; }

        public abstract CorrelationType[] CorrelationTypes { get; }

        public abstract Guid[] ConvoySetGuids { get; set; }

        public abstract PortInfo[] PortInformation { get; }

        public abstract Location[] EventLocations { get; }

        public abstract int[][] ProgressLocations { get; }

        public bool IsDebugged
        {
            // Fixed at false in this stub. In the XLANG/s engine it is true while an instance runs
            // under the orchestration debugger.
            get { return false; }
        }

        internal Guid[] ActivationSubscriptions
        {
            set { ActivationSubGuids = value; }
        }

        protected void FinalConstruct() { }

        public bool PreProgressInc(Segment segment, Context ctx, int progress)
        {
            segment.Progress = progress;
            return true;
        }

        public bool PostProgressInc(Segment segment, Context ctx, int progress)
        {
            segment.Progress = progress;
            return true;
        }

        public Subscription LookupSubscription(Guid id)
        {
            if (!_subscriptions.TryGetValue(id, out Subscription subscription))
            {
                subscription = new Subscription(id);
                _subscriptions.Add(id, subscription);
            }
            return subscription;
        }

        public void DeleteTimeout(Subscription subscription)
        {
            _subscriptions.Remove(subscription.Id);
        }
    }

    public abstract class PortBase
    {
        private readonly Service _service;
        private readonly PortInfo _info;

        protected PortBase(int portInfo, IServiceProxy s)
        {
            _service = (Service)s;
            _info = _service.PortInformation[portInfo];
        }

        protected PortBase(PortBase p)
        {
            _service = p._service;
            _info = p._info;
        }

        public abstract PortBase Clone();

        public bool GetMessageId(Subscription subscription, Segment segment, Context ctx, out Envelope envelope)
        {
            return GetMessageIdForSubscription(subscription, segment, ctx, out envelope, null);
        }

        public bool GetMessageId(Subscription subscription, Segment segment, Context ctx, out Envelope envelope, CachedObject location)
        {
            return GetMessageIdForSubscription(subscription, segment, ctx, out envelope, location);
        }

        // Takes the subscription's next message, or its timeout once due; else the segment waits on it.
        public static bool GetMessageIdForSubscription(Subscription subscription, Segment segment, Context ctx, out Envelope envelope, CachedObject location)
        {
            envelope = null;
            if (subscription.Messages.Count > 0)
            {
                envelope = subscription.Messages.Dequeue();
                return true;
            }
            if (subscription.Due <= DateTime.UtcNow)
            {
                return true;
            }
            subscription.Waiter = segment;
            return false;
        }

        public void ReceiveMessage(int operation, Envelope envelope, XMessage msg, object correlations, Context ctx, Segment segment)
        {
            // The correlations argument is ignored in this stub, whereas the engine initializes or
            // follows the correlation sets it is given on a receive.
            msg.CopyFrom(envelope.Message);
        }

        // The response of the request-response operation that this implements port receives.
        public void SendMessage(int operation, XMessage msg, object correlations, object followedCorrelations, Context ctx, Segment segment, ActivityFlags flags)
        {
            // Here the response only becomes the service's Answer, which BTXSession.Receive hands
            // back. In BizTalk the engine publishes it to the MessageBox. The correlations and
            // flags are ignored in this stub.
            _service.Answer = msg;
        }

        // A solicit-response on a uses port: the bound responder's answer comes to the returned subscription.
        public void SendMessage(int operation, XMessage msg, object correlations, object followedCorrelations, out SubscriptionWrapper responseSubscription, Context ctx, Segment segment)
        {
            // The bound responder is called at once on the calling thread, and its answer is
            // queued before this method returns. In BizTalk the request is published to the
            // MessageBox and the response arrives later as a separate message.
            XmlDocument answer = ((BTXService)_service).Session.Respond(_info.Name, msg.Parts[0].Document);
            Guid id = Guid.NewGuid();
            responseSubscription = new SubscriptionWrapper(id);
            _service.LookupSubscription(id).Deliver(new Envelope(BTXMessage.Single(_info.Name, answer)));
        }

        public void Close(Context ctx, Segment segment) { }
    }
}
