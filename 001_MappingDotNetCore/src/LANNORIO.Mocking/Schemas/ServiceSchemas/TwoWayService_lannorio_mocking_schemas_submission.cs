/*
 * Holds an XSD of complex types only, with no global element, serving as the type library for the
 * service messages in TwoWayService_lannorio_mocking_services. It shares MessageSubmissionSchema's
 * target namespace but shapes the data differently. The fields of Part and ContextProperty are
 * child elements, not attributes, and every element is optional. Because elementFormDefault is
 * qualified, local elements such as Description are in that namespace.
 */
namespace LANNORIO.Mocking.Schemas.ServiceSchemas {
    using System;
    using Microsoft.XLANGs.BaseTypes;
    
    
    /// <summary>
    /// SchemaRoots is empty and RootNodes returns an empty array because the XSD declares no
    /// element that a document could start with.
    /// </summary>
    [SchemaType(SchemaTypeEnum.Document)]
    [Serializable]
    [SchemaRoots(new string[] {})]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class TwoWayService_lannorio_mocking_schemas_submission : Microsoft.XLANGs.BaseTypes.SchemaBase {
        
        // Static, so all instances share the value stored through RawSchema.
        [NonSerialized()]
        
        private static object _rawSchema;
        
        // Unlike MessageSubmissionSchema, Parts may be left out or empty, and IsBodyPart and
        // Promoted are optional booleans. The children of each type are sequenced in alphabetical
        // order, and instance documents must follow that order. For example, a Part with PartName
        // before ContentType is invalid.
        [NonSerialized()]
        
        private const string _strSchema = @"<?xml version=""1.0"" encoding=""utf-16""?>
<xs:schema xmlns:tns=""http://LANNORIO.Mocking.Schemas.Submission"" elementFormDefault=""qualified"" targetNamespace=""http://LANNORIO.Mocking.Schemas.Submission"" xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
  <xs:complexType name=""MultipartMessage"">
    <xs:sequence>
      <xs:element minOccurs=""0"" name=""Description"" nillable=""true"" type=""xs:string"" />
      <xs:element minOccurs=""0"" name=""Parts"" type=""tns:ArrayOfPart"" />
      <xs:element minOccurs=""0"" name=""PropertyBag"" type=""tns:ArrayOfContextProperty"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ArrayOfPart"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""Part"" type=""tns:Part"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""Part"">
    <xs:sequence>
      <xs:element minOccurs=""0"" name=""ContentType"" type=""xs:string"" />
      <xs:element minOccurs=""0"" name=""Data"">
        <xs:complexType>
          <xs:sequence>
            <xs:any minOccurs=""0"" maxOccurs=""unbounded"" processContents=""skip"" />
          </xs:sequence>
          <xs:anyAttribute processContents=""skip"" />
        </xs:complexType>
      </xs:element>
      <xs:element minOccurs=""0"" name=""IsBodyPart"" type=""xs:boolean"" />
      <xs:element minOccurs=""0"" name=""PartName"" type=""xs:string"" />
      <xs:element minOccurs=""0"" name=""PartNumber"" type=""xs:int"" />
      <xs:element minOccurs=""0"" name=""RawData"" type=""xs:string"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ArrayOfContextProperty"">
    <xs:sequence>
      <xs:element minOccurs=""0"" maxOccurs=""unbounded"" name=""ContextProperty"" type=""tns:ContextProperty"" />
    </xs:sequence>
  </xs:complexType>
  <xs:complexType name=""ContextProperty"">
    <xs:sequence>
      <xs:element minOccurs=""0"" name=""Name"" type=""xs:string"" />
      <xs:element minOccurs=""0"" name=""Namespace"" type=""xs:string"" />
      <xs:element minOccurs=""0"" name=""Promoted"" type=""xs:boolean"" />
      <xs:element minOccurs=""0"" name=""Value"" type=""xs:string"" />
    </xs:sequence>
  </xs:complexType>
</xs:schema>";
        
        public TwoWayService_lannorio_mocking_schemas_submission() {
        }
        
        public override string XmlContent {
            get {
                return _strSchema;
            }
        }
        
        public override string[] RootNodes {
            get {
                string[] _RootElements = new string [0];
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
