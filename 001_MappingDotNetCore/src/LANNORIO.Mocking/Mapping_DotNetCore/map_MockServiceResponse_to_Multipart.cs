/*
 * Turns a mock service's SubmitMessageResponse document into a MultipartMessage document, using an
 * XSLT 1.0 stylesheet held in a string constant. The class derives from the XLANGs TransformBase.
 * A host reads the stylesheet from XmlContent, the empty extension-object list from
 * XsltArgumentListContent, and the root names from SourceSchemas and TargetSchemas. The
 * SchemaReference attributes and those two arrays name the same source and target roots, so they
 * must change together. The class holds nothing but constants.
 */
namespace LANNORIO.Mocking.Mappings {
    /// <summary>
    /// The text before typeof is the schema type name joined to its root element by '+', the same
    /// string SourceSchemas returns; the next attribute names the root that TargetSchemas returns.
    /// </summary>
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services+SubmitMessageResponse", typeof(LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services.SubmitMessageResponse))]
    [Microsoft.XLANGs.BaseTypes.SchemaReferenceAttribute(@"LANNORIO.Mocking.Schemas.MessageSubmissionSchema+MultipartMessage", typeof(LANNORIO.Mocking.Schemas.MessageSubmissionSchema.MultipartMessage))]
    public sealed class map_MockServiceResponse_to_Multipart : Microsoft.XLANGs.BaseTypes.TransformBase {
        /// <summary>
        /// The root template only applies to a SubmitMessageResponse root in the services
        /// namespace, so any other root yields empty output. Description is written only when the
        /// result has one. When its xsi:nil text is exactly 'true', an empty nil Description is
        /// written; otherwise its text is copied. var:v1 is a boolean, so string() gives 'true' or
        /// 'false' and exactly one branch fires. Each ContextProperty and Part child element
        /// becomes a same-named attribute, written only if that child exists: Name 'X' and Value
        /// '1' with no Namespace give Name="X" Value="1" alone.
        /// </summary>
        private const string _strMap = @"<?xml version=""1.0"" encoding=""UTF-16""?>
<xsl:stylesheet xmlns:xsl=""http://www.w3.org/1999/XSL/Transform"" xmlns:msxsl=""urn:schemas-microsoft-com:xslt"" xmlns:var=""http://schemas.microsoft.com/BizTalk/2003/var"" exclude-result-prefixes=""msxsl var s0"" version=""1.0"" xmlns:ns0=""http://LANNORIO.Mocking.Schemas.Submission"" xmlns:s0=""http://LANNORIO.Mocking.Services"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <xsl:output omit-xml-declaration=""yes"" method=""xml"" version=""1.0"" />
  <xsl:template match=""/"">
    <xsl:apply-templates select=""/s0:SubmitMessageResponse"" />
  </xsl:template>
  <xsl:template match=""/s0:SubmitMessageResponse"">
    <ns0:MultipartMessage>
      <xsl:if test=""s0:SubmitMessageResult/ns0:Description"">
        <xsl:variable name=""var:v1"" select=""string(s0:SubmitMessageResult/ns0:Description/@xsi:nil) = 'true'"" />
        <xsl:if test=""string($var:v1)='true'"">
          <Description>
            <xsl:attribute name=""xsi:nil"">
              <xsl:value-of select=""'true'"" />
            </xsl:attribute>
          </Description>
        </xsl:if>
        <xsl:if test=""string($var:v1)='false'"">
          <Description>
            <xsl:value-of select=""s0:SubmitMessageResult/ns0:Description/text()"" />
          </Description>
        </xsl:if>
      </xsl:if>
      <PropertyBag>
        <xsl:for-each select=""s0:SubmitMessageResult"">
          <xsl:for-each select=""ns0:PropertyBag"">
            <xsl:for-each select=""ns0:ContextProperty"">
              <ns0:ContextProperty>
                <xsl:if test=""ns0:Name"">
                  <xsl:attribute name=""Name"">
                    <xsl:value-of select=""ns0:Name/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:if test=""ns0:Namespace"">
                  <xsl:attribute name=""Namespace"">
                    <xsl:value-of select=""ns0:Namespace/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:if test=""ns0:Value"">
                  <xsl:attribute name=""Value"">
                    <xsl:value-of select=""ns0:Value/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:if test=""ns0:Promoted"">
                  <xsl:attribute name=""Promoted"">
                    <xsl:value-of select=""ns0:Promoted/text()"" />
                  </xsl:attribute>
                </xsl:if>
              </ns0:ContextProperty>
            </xsl:for-each>
          </xsl:for-each>
        </xsl:for-each>
      </PropertyBag>
      <Parts>
        <xsl:for-each select=""s0:SubmitMessageResult"">
          <xsl:for-each select=""ns0:Parts"">
            <xsl:for-each select=""ns0:Part"">
              <ns0:Part>
                <xsl:if test=""ns0:PartName"">
                  <xsl:attribute name=""PartName"">
                    <xsl:value-of select=""ns0:PartName/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:if test=""ns0:PartNumber"">
                  <xsl:attribute name=""PartNumber"">
                    <xsl:value-of select=""ns0:PartNumber/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:if test=""ns0:ContentType"">
                  <xsl:attribute name=""ContentType"">
                    <xsl:value-of select=""ns0:ContentType/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:if test=""ns0:IsBodyPart"">
                  <xsl:attribute name=""IsBodyPart"">
                    <xsl:value-of select=""ns0:IsBodyPart/text()"" />
                  </xsl:attribute>
                </xsl:if>
                <xsl:for-each select=""ns0:Data"">
                  <Data>
                    <xsl:copy-of select=""./@*"" />
                    <xsl:copy-of select=""./*"" />
                  </Data>
                </xsl:for-each>
                <xsl:if test=""ns0:RawData"">
                  <RawData>
                    <xsl:value-of select=""ns0:RawData/text()"" />
                  </RawData>
                </xsl:if>
              </ns0:Part>
            </xsl:for-each>
          </xsl:for-each>
        </xsl:for-each>
      </Parts>
    </ns0:MultipartMessage>
  </xsl:template>
</xsl:stylesheet>";
        /// <summary>
        /// An empty ExtensionObjects list means the stylesheet runs without extension objects, so
        /// the caller supplies only the input document.
        /// </summary>
        private const string _strArgList = @"<ExtensionObjects />";
        private const string _strSrcSchemasList0 = @"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services+SubmitMessageResponse";
        /// <summary>
        /// A constant of a class type can only be null in C#, so these fields name the source and
        /// target schema types without creating instances.
        /// </summary>
        private const LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services.SubmitMessageResponse _srcSchemaTypeReference0 = null;
        private const string _strTrgSchemasList0 = @"LANNORIO.Mocking.Schemas.MessageSubmissionSchema+MultipartMessage";
        private const LANNORIO.Mocking.Schemas.MessageSubmissionSchema.MultipartMessage _trgSchemaTypeReference0 = null;
        
        /// <summary>
        /// Besides the attribute mapping, the stylesheet always writes the PropertyBag and Parts
        /// wrappers, even when empty. It copies each Data element's attributes and child elements,
        /// but not text lying directly under Data. RawData text is copied only when RawData exists.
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
        /// A new one-element array is built on each read, so a caller that changes it does not
        /// alter later results; the entry must match the first SchemaReference attribute.
        /// </summary>
        public override string[] SourceSchemas {
            get {
                string[] _SrcSchemas = new string [1];
                _SrcSchemas[0] = @"LANNORIO.Mocking.Schemas.ServiceSchemas.TwoWayService_lannorio_mocking_services+SubmitMessageResponse";
                return _SrcSchemas;
            }
        }
        
        /// <summary>
        /// Same pattern as SourceSchemas, naming the MultipartMessage root the stylesheet writes.
        /// </summary>
        public override string[] TargetSchemas {
            get {
                string[] _TrgSchemas = new string [1];
                _TrgSchemas[0] = @"LANNORIO.Mocking.Schemas.MessageSubmissionSchema+MultipartMessage";
                return _TrgSchemas;
            }
        }
    }
}
