namespace LANNORIO.Sample.Processes.Schemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// BodyXPath must equal the body_xpath in the recordInfo annotation inside the schema text.
    /// Because it points at the root rather than at a child record, each child of Enveloppe counts
    /// as a body document.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://LANNORIO.Sample.Processes.EnvelopeDemo",@"Enveloppe")]
    [Serializable]
    [BodyXPath(@"/*[local-name()='Enveloppe' and namespace-uri()='http://LANNORIO.Sample.Processes.EnvelopeDemo']")]
    [SchemaRoots(new string[] {@"Enveloppe"})]
    [SchemaReference(@"LANNORIO.Sample.Processes.Schemas.Demo", typeof(global::LANNORIO.Sample.Processes.Schemas.Demo))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class EnvelopeDemo : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [NonSerialized()]
        
        private static object _rawSchema;
        
        // minOccurs 1 rejects an empty Enveloppe, and maxOccurs unbounded allows any number of
        // Demo elements. The ref uses the ns0 prefix bound to the Demo namespace, so the content
        // of each child follows the Demo schema.
        [NonSerialized()]
        
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://LANNORIO.Sample.Processes.EnvelopeDemo"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns:ns0=""http://LANNORIO.Sample.Processes.Demo"" targetNamespace=""http://LANNORIO.Sample.Processes.EnvelopeDemo"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:import schemaLocation=""LANNORIO.Sample.Processes.Schemas.Demo"" namespace=""http://LANNORIO.Sample.Processes.Demo"" />
  <xs:annotation>
    <xs:appinfo>
      <b:schemaInfo is_envelope=""yes"" />
      <b:references>
        <b:reference targetNamespace=""http://LANNORIO.Sample.Processes.Demo"" />
      </b:references>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""Enveloppe"">
    <xs:annotation>
      <xs:appinfo>
        <b:recordInfo body_xpath=""/*[local-name()='Enveloppe' and namespace-uri()='http://LANNORIO.Sample.Processes.EnvelopeDemo']"" />
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""1"" maxOccurs=""unbounded"" ref=""ns0:Demo"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public EnvelopeDemo() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Enveloppe";
                return _RootElements;
            }
        }
        
        protected override object RawSchema {
            get {
                return _rawSchema;
            }
            set {
                _rawSchema = value;
            }
        }
    }
}
