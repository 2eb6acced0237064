/*
 * Holds an XSD for a multipart message. A MultipartMessage has an optional, nillable Description,
 * a required PropertyBag of zero or more ContextProperty entries, and a required Parts list of at
 * least one Part. The outer class offers the whole schema with its three global elements as roots.
 * The nested MultipartMessage class returns the same XSD text but names only MultipartMessage as
 * its root, so that element can be handled as a message type of its own. Each class keeps its own
 * static RawSchema slot.
 */
namespace LANNORIO.Mocking.Schemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// SchemaRoots lists the same three names, in the same order, that RootNodes returns. A root
    /// added to or dropped from the XSD in _strSchema therefore has to be changed in all three
    /// places.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Serializable]
    [SchemaRoots(new string[] {@"MultipartMessage", @"ContextProperty", @"Part"})]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class MessageSubmissionSchema : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so every instance of the outer class reads and writes one shared value through
        // RawSchema. The nested class declares its own field and does not share this one.
        [NonSerialized()]
        
        private static object _rawSchema;
        
        // Promoted on ContextProperty and IsBodyPart on Part are required attributes; the other
        // attributes are optional. Data accepts any elements and attributes with processContents
        // skip, so a part's payload is not validated. For example, a Part with IsBodyPart="true"
        // and arbitrary XML under Data is valid, but a Part without IsBodyPart is not.
        [NonSerialized()]
        
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns=""http://LANNORIO.Mocking.Schemas.Submission"" targetNamespace=""http://LANNORIO.Mocking.Schemas.Submission"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:element name=""MultipartMessage"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""Description"" nillable=""true"" type=""xs:string"" />
        <xs:element name=""PropertyBag"">
          <xs:complexType>
            <xs:sequence>
              <xs:element minOccurs=""0"" maxOccurs=""unbounded"" ref=""ContextProperty"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
        <xs:element name=""Parts"">
          <xs:complexType>
            <xs:sequence>
              <xs:element minOccurs=""1"" maxOccurs=""unbounded"" ref=""Part"" />
            </xs:sequence>
          </xs:complexType>
        </xs:element>
      </xs:sequence>
    </xs:complexType>
  </xs:element>
  <xs:element name=""ContextProperty"">
    <xs:complexType>
      <xs:attribute name=""Name"" type=""xs:string"" />
      <xs:attribute name=""Namespace"" type=""xs:string"" />
      <xs:attribute name=""Value"" type=""xs:string"" />
      <xs:attribute name=""Promoted"" type=""xs:boolean"" use=""required"" />
    </xs:complexType>
  </xs:element>
  <xs:element name=""Part"">
    <xs:complexType>
      <xs:sequence>
        <xs:element minOccurs=""0"" name=""Data"">
          <xs:complexType>
            <xs:sequence>
              <xs:any minOccurs=""0"" maxOccurs=""unbounded"" processContents=""skip"" />
            </xs:sequence>
            <xs:anyAttribute processContents=""skip"" />
          </xs:complexType>
        </xs:element>
        <xs:element minOccurs=""0"" name=""RawData"" type=""xs:string"" />
      </xs:sequence>
      <xs:attribute name=""PartName"" type=""xs:string"" />
      <xs:attribute name=""PartNumber"" type=""xs:int"" />
      <xs:attribute name=""ContentType"" type=""xs:string"" />
      <xs:attribute name=""IsBodyPart"" type=""xs:boolean"" use=""required"" />
    </xs:complexType>
  </xs:element>
</xs:schema>";
        
        public MessageSubmissionSchema() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        // A new array is built on each call, so a caller that changes it does not affect later
        // callers.
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [3];
                _RootElements[0] = "MultipartMessage";
                _RootElements[1] = "ContextProperty";
                _RootElements[2] = "Part";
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
        
        // Carries a Schema attribute naming the target namespace and the MultipartMessage root.
        // XmlContent returns the outer class's full XSD text, so ContextProperty and Part are
        // still declared for this root.
        [Schema(@"http://LANNORIO.Mocking.Schemas.Submission",@"MultipartMessage")]
        [Serializable]
        [SchemaRoots(new string[] {@"MultipartMessage"})]
        public sealed class MultipartMessage : Microsoft.XLANGs.BaseTypes.SchemaBase {
            
            [NonSerialized()]
            
            private static object _rawSchema;
            
            public MultipartMessage() {
            }
            
            public override string XmlContent {
                get {
                    return _strSchema;
                }
            }
            
            public override string[] RootNodes {
                get {
                    string[] _RootElements = new string [1];
                    _RootElements[0] = "MultipartMessage";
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
