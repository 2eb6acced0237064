namespace LANNORIO.Sample.Processes.Schemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The XPath strings in these attributes repeat the ones in the schema's appinfo block, so a
    /// renamed field must be changed in both places or the two will disagree. They test
    /// local-name() and namespace-uri() rather than a prefix. Field1 and Field2 carry an empty
    /// namespace because the schema sets no elementFormDefault, which leaves local elements
    /// unqualified.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Schema(@"http://LANNORIO.Sample.Processes.Demo",@"Demo")]
    [Serializable]
    [DistinguishedField(typeof(string), "Field2", XPath = @"/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field2' and namespace-uri()='']", XsdType = @"string")]
    [DistinguishedField(typeof(string), "Field1", XPath = @"/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field1' and namespace-uri()='']", XsdType = @"string")]
    [Property(typeof(global::LANNORIO.Sample.Processes.Schemas.Property1), XPath = @"/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field1' and namespace-uri()='']", XsdType = @"string")]
    [Property(typeof(global::LANNORIO.Sample.Processes.Schemas.Property2), XPath = @"/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field2' and namespace-uri()='']", XsdType = @"string")]
    [SchemaRoots(new string[] {@"Demo"})]
    [SchemaReference(@"LANNORIO.Sample.Processes.Schemas.DemoProps", typeof(global::LANNORIO.Sample.Processes.Schemas.DemoProps))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class Demo : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so every Demo instance shares one value; it starts null and holds whatever the
        // base class stores through RawSchema.
        [NonSerialized()]
        
        private static object _rawSchema;
        
        [NonSerialized()]
        
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://LANNORIO.Sample.Processes.Demo"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns:ns0=""https://LANNORIO.Sample.Processes.DemoProps"" targetNamespace=""http://LANNORIO.Sample.Processes.Demo"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:imports>
        <b:namespace prefix=""ns0"" uri=""https://LANNORIO.Sample.Processes.DemoProps"" location=""LANNORIO.Sample.Processes.Schemas.DemoProps"" />
      </b:imports>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""Demo"">
    <xs:annotation>
      <xs:appinfo>
        <b:properties>
          <b:property distinguished=""true"" xpath=""/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field1' and namespace-uri()='']"" />
          <b:property distinguished=""true"" xpath=""/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field2' and namespace-uri()='']"" />
          <b:property name=""ns0:Property1"" xpath=""/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field1' and namespace-uri()='']"" />
          <b:property name=""ns0:Property2"" xpath=""/*[local-name()='Demo' and namespace-uri()='http://LANNORIO.Sample.Processes.Demo']/*[local-name()='Field2' and namespace-uri()='']"" />
        </b:properties>
      </xs:appinfo>
    </xs:annotation>
    <xs:complexType>
      <xs:sequence>
        <xs:element name=""Field1"" type=""xs:string"" />
        <xs:element name=""Field2"" type=""xs:string"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public Demo() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Builds a new one-element array on every call, so a caller that changes it cannot alter
        // later results; the name matches the SchemaRoots attribute.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [1];
                _RootElements[0] = "Demo";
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
