/*
 * Turns a MultipartMessage document into a SubmitMessage request for the mock service, the
 * opposite direction of map_MockServiceResponse_to_Multipart, again as an XSLT 1.0 stylesheet
 * string exposed through TransformBase. The SchemaReference attributes and the SourceSchemas and
 * TargetSchemas arrays must agree on the MultipartMessage source and SubmitMessage target roots.
 */
namespace LANNORIO.Mocking.Mappings {
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services+SubmitMessage", typeof(LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services.SubmitMessage))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"LANNORIO.Mocking.Schemas.MessageSubmissionSchema+MultipartMessage", typeof(LANNORIO.Mocking.Schemas.MessageSubmissionSchema.MultipartMessage))]
    public sealed class map_MultiPart_to_MockServiceSubmission : Microsoft.XLANGs.BaseTypes.TransformBase {
        /// <summary>
        /// All output sits inside one inputMessage element. Part and ContextProperty attributes
        /// become child elements in the submission namespace, in a fixed order: ContentType, Data,
        /// IsBodyPart, PartName, PartNumber, RawData; then Name, Namespace, Promoted, Value.
        /// ContentType, PartName, PartNumber, Name, Namespace and Value appear only if their
        /// attribute exists. IsBodyPart, RawData and Promoted are always written, empty when the
        /// source lacks them, so a Part with only IsBodyPart="true" gives IsBodyPart 'true' and an
        /// empty RawData. Description follows the same nil rule as the response map.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var"" version=""1.0"" xmlns:ns1=""http://LANNORIO.Mocking.Schemas.Submission"" xmlns:ns0=""http://LANNORIO.Mocking.Services"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <xsl:output omit-xml-declaration=""yes"" method=""xml"" version=""1.0"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/ns1:MultipartMessage"" />
  </xsl:template>
  <xsl:template match=""/ns1:MultipartMessage"">
    <ns0:SubmitMessage>
      <ns0:inputMessage>
        <xsl:if test=""Description"">
          <xsl:variable name=""var:v1"" select=""string(Description/@xsi:nil) = 'true'"" />
          <xsl:if test=""string($var:v1)='true'"">
            <ns1:Description>
              <xsl:attribute name=""xsi:nil"">
                <xsl:value-of select=""'true'"" />
              </xsl:attribute>
            </ns1:Description>
          </xsl:if>
          <xsl:if test=""string($var:v1)='false'"">
            <ns1:Description>
              <xsl:value-of select=""Description/text()"" />
            </ns1:Description>
          </xsl:if>
        </xsl:if>
        <ns1:Parts>
          <xsl:for-each select=""Parts/ns1:Part"">
            <ns1:Part>
              <xsl:if test=""@ContentType"">
                <ns1:ContentType>
                  <xsl:value-of select=""@ContentType"" />
                </ns1:ContentType>
              </xsl:if>
              <xsl:for-each select=""Data"">
                <ns1:Data>
                  <xsl:copy-of select=""./@*"" />
                  <xsl:copy-of select=""./*"" />
                </ns1:Data>
              </xsl:for-each>
              <ns1:IsBodyPart>
                <xsl:value-of select=""@IsBodyPart"" />
              </ns1:IsBodyPart>
              <xsl:if test=""@PartName"">
                <ns1:PartName>
                  <xsl:value-of select=""@PartName"" />
                </ns1:PartName>
              </xsl:if>
              <xsl:if test=""@PartNumber"">
                <ns1:PartNumber>
                  <xsl:value-of select=""@PartNumber"" />
                </ns1:PartNumber>
              </xsl:if>
              <ns1:RawData>
                <xsl:value-of select=""RawData/text()"" />
              </ns1:RawData>
            </ns1:Part>
          </xsl:for-each>
        </ns1:Parts>
        <ns1:PropertyBag>
          <xsl:for-each select=""PropertyBag/ns1:ContextProperty"">
            <ns1:ContextProperty>
              <xsl:if test=""@Name"">
                <ns1:Name>
                  <xsl:value-of select=""@Name"" />
                </ns1:Name>
              </xsl:if>
              <xsl:if test=""@Namespace"">
                <ns1:Namespace>
                  <xsl:value-of select=""@Namespace"" />
                </ns1:Namespace>
              </xsl:if>
              <ns1:Promoted>
                <xsl:value-of select=""@Promoted"" />
              </ns1:Promoted>
              <xsl:if test=""@Value"">
                <ns1:Value>
                  <xsl:value-of select=""@Value"" />
                </ns1:Value>
              </xsl:if>
            </ns1:ContextProperty>
          </xsl:for-each>
        </ns1:PropertyBag>
      </ns0:inputMessage>
    </ns0:SubmitMessage>
  </xsl:template>
</xsl:stylesheet>";
        /// <summary>
        /// No extension objects, so the stylesheet needs nothing beyond the input document.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />";
        private const string _strSrcSchemasList0 = @"LANNORIO.Mocking.Schemas.MessageSubmissionSchema+MultipartMessage";
        /// <summary>
        /// Constants of a class type can only be null; these fields just name the schema types.
        /// </summary>
        private const LANNORIO.Mocking.Schemas.MessageSubmissionSchema.MultipartMessage _srcSchemaTypeReference0 = null;
        private const string _strTrgSchemasList0 = @"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services+SubmitMessage";
        private const LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services.SubmitMessage _trgSchemaTypeReference0 = null;
        
        /// <summary>
        /// Here exclude-result-prefixes lists only msxsl and var, so the ns1 and xsi declarations
        /// from the stylesheet element are copied onto the SubmitMessage root of the output.
        /// </summary>
        public override string XmlContent {
            get {
                return _strMap;
            }
        }
        
        public override string XsltArgumentListContent {
            get {
                return _strArgList;
            }
        }
        
        /// <summary>
        /// A fresh array on each read; its single name must match the MultipartMessage
        /// SchemaReference attribute.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string [1];
                _SrcSchemas[0] = @"LANNORIO.Mocking.Schemas.MessageSubmissionSchema+MultipartMessage";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Names the SubmitMessage root the stylesheet writes, matching the first SchemaReference
        /// attribute.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string [1];
                _TrgSchemas[0] = @"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services+SubmitMessage";
                return _TrgSchemas;
            }
        }
    }
}
