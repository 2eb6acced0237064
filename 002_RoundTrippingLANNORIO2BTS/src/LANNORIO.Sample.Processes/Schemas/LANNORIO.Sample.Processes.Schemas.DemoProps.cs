namespace LANNORIO.Sample.Processes.Schemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    [SchemaType(SchemaTypeEnum.Property)]
    [Serializable]
    [SchemaRoots(new string[] {@"Property1", @"Property2"})]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class DemoProps : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        [NonSerialized()]
        
        private static object _rawSchema;
        
        // The target namespace here is the one Demo imports under the ns0 prefix and the one
        // Property1 and Property2 use for their qualified names, so all three must stay equal.
        [NonSerialized()]
        
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://LANNORIO.Sample.Processes.DemoProps"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" targetNamespace=""https://LANNORIO.Sample.Processes.DemoProps"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:annotation>
    <xs:appinfo>
      <b:schemaInfo schema_type=""property"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" />
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""Property1"" type=""xs:string"">
    <xs:annotation>
      <xs:appinfo>
        <b:fieldInfo propertyGuid=""b2b4c663-6422-49e3-96a0-a2e0c5c9b76e"" />
      </xs:appinfo>
    </xs:annotation>
  </xs:element>
  <xs:element name=""Property2"" type=""xs:string"">
    <xs:annotation>
      <xs:appinfo>
        <b:fieldInfo propertyGuid=""8763e51f-1e81-4743-b2fa-0550a9863af7"" />
      </xs:appinfo>
    </xs:annotation>
  </xs:element>
</xs:schema>";
        
        public DemoProps() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // Returns both property element names in declaration order as a fresh array on each call,
        // matching the SchemaRoots attribute.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [2];
                _RootElements[0] = "Property1";
                _RootElements[1] = "Property2";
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
