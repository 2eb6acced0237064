namespace LANNORIO.Mocking.Schemas.ServiceSchemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// The SchemaReference name and the xs:import schemaLocation in _strSchema are the same string
    /// and point at the same class. Renaming or moving that class means changing both.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Serializable]
    [SchemaRoots(new string[] {@"SubmitMessage", @"SubmitMessageResponse"})]
    [SchemaReference(@"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_schemas_submission", typeof(global::LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_schemas_submission))]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class TwoWayService_lannorio_mocking_services : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static and separate from the nested classes' fields, so the outer schema and each root
        // keep their own RawSchema value.
        [NonSerialized()]
        
        private static object _rawSchema;
        
        [NonSerialized()]
        
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:tns=""http://LANNORIO.Mocking.Services"" xmlns:b=""http://schemas.microsoft.com/BizTalk/2003"" xmlns:q1=""http://LANNORIO.Mocking.Schemas.Submission"" elementFormDefault=""qualified"" targetNamespace=""http://LANNORIO.Mocking.Services"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:import schemaLocation=""LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_schemas_submission"" namespace=""http://LANNORIO.Mocking.Schemas.Submission"" />
  <xs:annotation>
    <xs:appinfo>
      <b:references>
        <b:reference targetNamespace=""http://LANNORIO.Mocking.Schemas.Submission"" />
      </b:references>
    </xs:appinfo>
  </xs:annotation>
  <xs:element name=""SubmitMessage"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""inputMessage"" nillable=""true"" type=""q1:MultipartMessage"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:element name=""SubmitMessageResponse"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""SubmitMessageResult"" nillable=""true"" type=""q1:MultipartMessage"" />
      </xs:sequence>
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public TwoWayService_lannorio_mocking_services() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // The order matches SchemaRoots, and a new array is built on each call.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [2];
                _RootElements[0] = "SubmitMessage";
                _RootElements[1] = "SubmitMessageResponse";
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
        
        // Carries a Schema attribute for the SubmitMessage root in the Services namespace.
        // XmlContent returns the outer class's full XSD, so the import and the response element
        // come with it.
        [Schema(@"http://LANNORIO.Mocking.Services",@"SubmitMessage")]
        [Serializable]
        [SchemaRoots(new string[] {@"SubmitMessage"})]
        public sealed class SubmitMessage : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [NonSerialized()]
            
            private static object _rawSchema;
            
            public SubmitMessage() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "SubmitMessage";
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
        
        // Same arrangement as SubmitMessage, for the SubmitMessageResponse root.
        [Schema(@"http://LANNORIO.Mocking.Services",@"SubmitMessageResponse")]
        [Serializable]
        [SchemaRoots(new string[] {@"SubmitMessageResponse"})]
        public sealed class SubmitMessageResponse : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [NonSerialized()]
            
            private static object _rawSchema;
            
            public SubmitMessageResponse() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "SubmitMessageResponse";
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
}
