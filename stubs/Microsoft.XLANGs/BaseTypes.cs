// Stand-in for BizTalk Server's Microsoft.XLANGs.BaseTypes, which cannot be had here.
// Written from the callers in this repository: only the members they use, doing the
// real work with System.Xml (schemas compile to an XmlSchemaSet, maps to an XslCompiledTransform).
namespace Microsoft.XLANGs.BaseTypes
{
    using System;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Xsl;

    public enum SchemaTypeEnum { Document, Property }

    public enum EXLangSAccess { eInternal, ePublic }

    public enum EXLangSMessageInfo { eNone, eThirdKind }

    public enum EXLangSServiceInfo { eNone }

    public enum EXLangSCallCompensationInfo { eNone, eHasRequestResponse }

    public enum EXLangPredicateOperator { AND, Equals }

    [Flags]
    public enum EXLangSParameter { ePort = 1, eImplements = 2, eUses = 4 }

    public enum Polarity { implements, uses }

    // Attributes that only describe the compiled code to BizTalk's tools: nothing here reads them.
    public sealed class BPELExportableAttribute : Attribute { public BPELExportableAttribute(bool exportable) { } }

    public sealed class ServiceCallTreeAttribute : Attribute { public ServiceCallTreeAttribute(Type[] invoked, Type[] called, Type[] execed) { } }

    public sealed class ServiceAttribute : Attribute { public ServiceAttribute(EXLangSAccess access, EXLangSServiceInfo info) { } }

    public sealed class ServicePortsAttribute : Attribute { public ServicePortsAttribute(EXLangSParameter[] flags, Type[] types, string[] names, Type[] bindings) { } }

    public sealed class StaticSubscriptionAttribute : Attribute { public StaticSubscriptionAttribute(int index, string port, string operation, int operationIndex, int convoySet, bool activation) { } }

    public sealed class ActivationPredicateAttribute : Attribute { public ActivationPredicateAttribute(EXLangPredicateOperator join, bool[] promoted, Type[] properties, EXLangPredicateOperator[] operators, object[] values) { } }

    public sealed class CallCompensationAttribute : Attribute { public CallCompensationAttribute(EXLangSCallCompensationInfo info, string[] called, string[] compensated) { } }

    public sealed class PortAttribute : Attribute { public PortAttribute(EXLangSParameter flags) { } }

    public sealed class LogicalBindingAttribute : Attribute { }

    public sealed class PortTypeAttribute : Attribute { public PortTypeAttribute(EXLangSAccess access, string name) { } }

    public sealed class PortTypeOperationAttribute : Attribute { public PortTypeOperationAttribute(string name, Type[] messages, string[] faults) { } }

    public sealed class PropertyTypeAttribute : Attribute { public PropertyTypeAttribute(string name, string ns, string xsdType, string type) { } }

    public sealed class PropertyGuidAttribute : Attribute { public PropertyGuidAttribute(string guid) { } }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class DistinguishedFieldAttribute : Attribute
    {
        public DistinguishedFieldAttribute(Type type, string name) { }

        public string XPath { get; set; }

        public string XsdType { get; set; }
    }

    // A property that the receive promotes from the document at XPath.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class PropertyAttribute : Attribute
    {
        public PropertyAttribute(Type property)
        {
            Property = property;
        }

        public Type Property { get; }

        public string XPath { get; set; }

        public string XsdType { get; set; }
    }

    // The node of an envelope whose child records are the messages it carries.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BodyXPathAttribute : Attribute
    {
        public BodyXPathAttribute(string bodyXPath)
        {
            BodyXPath = bodyXPath;
        }

        public string BodyXPath { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MessageTypeAttribute : Attribute
    {
        public MessageTypeAttribute(EXLangSAccess access, EXLangSMessageInfo info, string schema, Type[] partSchemas, string[] partNames, Type[] partTypes, int bodyPart, string messageType)
        {
            MessageType = messageType;
        }

        public string MessageType { get; }
    }

    public abstract class MessageDataPropertyBase
    {
        public abstract XmlQualifiedName Name { get; }

        public abstract Type Type { get; }
    }

    public abstract class XLANGPart
    {
        public abstract void LoadFrom(XmlDocument document);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaTypeAttribute : Attribute
    {
        public SchemaTypeAttribute(SchemaTypeEnum type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaAttribute : Attribute
    {
        public SchemaAttribute(string targetNamespace, string rootElement)
        {
            MessageType = targetNamespace + "#" + rootElement;
        }

        public string MessageType { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaRootsAttribute : Attribute
    {
        public SchemaRootsAttribute(string[] roots) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SchemaReferenceAttribute : Attribute
    {
        public SchemaReferenceAttribute(string location, Type schema)
        {
            Location = location;
            Schema = schema;
        }

        public string Location { get; }

        public Type Schema { get; }
    }

    [Serializable]
    public abstract class SchemaBase
    {
        public abstract string XmlContent { get; }

        public abstract string[] RootNodes { get; }

        protected abstract object RawSchema { get; set; }

        // XmlContent compiled; an xs:import's schemaLocation names the schema class given by a [SchemaReference].
        public XmlSchemaSet SchemaSet
        {
            get
            {
                if (RawSchema == null)
                {
                    XmlSchemaSet set = new XmlSchemaSet { XmlResolver = new SchemaReferenceResolver(GetType()) };
                    set.Add(null, XmlReader.Create(new StringReader(XmlContent)));
                    set.Compile();
                    RawSchema = set;
                }
                return (XmlSchemaSet)RawSchema;
            }
        }

        private sealed class SchemaReferenceResolver : XmlResolver
        {
            private readonly Type _referrer;

            public SchemaReferenceResolver(Type referrer)
            {
                _referrer = referrer;
            }

            public override Uri ResolveUri(Uri baseUri, string relativeUri)
            {
                return new Uri("urn:" + relativeUri);
            }

            public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
            {
                string location = absoluteUri.OriginalString.Substring("urn:".Length);
                for (Type t = _referrer; t != null; t = t.DeclaringType)
                {
                    foreach (SchemaReferenceAttribute reference in t.GetCustomAttributes(typeof(SchemaReferenceAttribute), false))
                    {
                        if (reference.Location == location)
                        {
                            string xsd = ((SchemaBase)Activator.CreateInstance(reference.Schema)).XmlContent;
                            return new MemoryStream(Encoding.Unicode.GetBytes("\uFEFF" + xsd));
                        }
                    }
                }
                throw new XmlSchemaException("No [SchemaReference] of " + _referrer + " names " + location);
            }
        }
    }

    // The schema of a part that holds any XML document.
    [Serializable]
    public sealed class Any : SchemaBase
    {
        [NonSerialized]
        private static object _rawSchema;

        public override string XmlContent
        {
            get { return null; }
        }

        public override string[] RootNodes
        {
            get { return new string[0]; }
        }

        protected override object RawSchema
        {
            get { return _rawSchema; }
            set { _rawSchema = value; }
        }
    }

    [Serializable]
    public abstract class TransformBase
    {
        [NonSerialized]
        private XslCompiledTransform _transform;

        public abstract string XmlContent { get; }

        public abstract string XsltArgumentListContent { get; }

        public abstract string[] SourceSchemas { get; }

        public abstract string[] TargetSchemas { get; }

        // The map's XSLT, compiled once.
        public XslCompiledTransform Transform
        {
            get
            {
                if (_transform == null)
                {
                    XslCompiledTransform transform = new XslCompiledTransform();
                    transform.Load(XmlReader.Create(new StringReader(XmlContent)));
                    _transform = transform;
                }
                return _transform;
            }
        }
    }
}
