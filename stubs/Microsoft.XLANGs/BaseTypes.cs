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
