/*
 * Runs the two LANNORIO.Mocking maps directly through their compiled XSLT. The tests check that a
 * MultipartMessage becomes a SubmitMessage, that a SubmitMessageResponse becomes a
 * MultipartMessage with every value carried over, and that each output validates against its
 * target schema. Run executes a map and parses its text output. Values reads nodes by XPath under
 * fixed prefixes and joins them with a bar, so one string checks a whole set of values.
 */
namespace LANNORIO.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.Schema;
    using LANNORIO.Mocking.Mappings;
    using LANNORIO.Mocking.Schemas;
    using LANNORIO.Mocking.Schemas.ServiceSchemas;
    using Microsoft.XLANGs.BaseTypes;
    using Xunit;

    public class MapTests
    {
        /// <summary>
        /// DESCRIPTION is a placeholder that each test replaces with a Description element, either
        /// present or nil, before running the map.
        /// </summary>
        private const string Multipart = @"<ns0:MultipartMessage xmlns:ns0='http://LANNORIO.Mocking.Schemas.Submission' xmlns:xsi='http://www.w3.org/2001/XMLSchema-instance'>
  DESCRIPTION
  <PropertyBag>
    <ns0:ContextProperty Name='N1' Namespace='urn:p1' Value='V1' Promoted='true' />
    <ns0:ContextProperty Name='N2' Namespace='urn:p2' Value='V2' Promoted='false' />
  </PropertyBag>
  <Parts>
    <ns0:Part PartName='Body' PartNumber='0' ContentType='text/xml' IsBodyPart='true'><Data kind='order'><Order xmlns='urn:o'><Id>42</Id></Order></Data></ns0:Part>
    <ns0:Part PartName='Raw' PartNumber='1' ContentType='text/plain' IsBodyPart='false'><RawData>QUJD</RawData></ns0:Part>
  </Parts>
</ns0:MultipartMessage>";

        /// <summary>
        /// Each record here carries its values as child elements in alphabetical order, where
        /// Multipart carries them as attributes.
        /// </summary>
        private const string Response = @"<SubmitMessageResponse xmlns='http://LANNORIO.Mocking.Services'><SubmitMessageResult xmlns:a='http://LANNORIO.Mocking.Schemas.Submission'>
  <a:Description>Done</a:Description>
  <a:Parts>
    <a:Part><a:ContentType>text/xml</a:ContentType><a:Data kind='receipt'><Receipt xmlns='urn:o'><Id>42</Id></Receipt></a:Data><a:IsBodyPart>true</a:IsBodyPart><a:PartName>Body</a:PartName><a:PartNumber>0</a:PartNumber></a:Part>
    <a:Part><a:ContentType>text/plain</a:ContentType><a:IsBodyPart>false</a:IsBodyPart><a:PartName>Raw</a:PartName><a:PartNumber>1</a:PartNumber><a:RawData>REVG</a:RawData></a:Part>
  </a:Parts>
  <a:PropertyBag>
    <a:ContextProperty><a:Name>N1</a:Name><a:Namespace>urn:p1</a:Namespace><a:Promoted>true</a:Promoted><a:Value>V1</a:Value></a:ContextProperty>
    <a:ContextProperty><a:Name>N2</a:Name><a:Namespace>urn:p2</a:Namespace><a:Promoted>false</a:Promoted><a:Value>V2</a:Value></a:ContextProperty>
  </a:PropertyBag>
</SubmitMessageResult></SubmitMessageResponse>";

        private static XmlDocument Run(TransformBase map, string input)
        {
            StringWriter output = new StringWriter();
            map.Transform.Transform(new XmlDocument { InnerXml = input }, null, output);
            XmlDocument result = new XmlDocument();
            // An empty output is left unparsed, so a map that writes nothing gives a document
            // whose DocumentElement is null, as InputOfAnotherRootGivesNoSubmitMessage expects.
            if (output.ToString().Length > 0)
            {
                result.LoadXml(output.ToString());
            }
            return result;
        }

        private static string Values(XmlDocument doc, string xpath)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("s", "http://LANNORIO.Mocking.Services");
            ns.AddNamespace("m", "http://LANNORIO.Mocking.Schemas.Submission");
            ns.AddNamespace("o", "urn:o");
            List<string> values = new List<string>();
            foreach (XmlNode node in doc.SelectNodes(xpath, ns))
            {
                // Attributes and text nodes give Value, while elements have a null Value and give
                // InnerText instead. An empty node still adds an empty entry, so two RawData nodes
                // with the texts "" and QUJD join to |QUJD.
                values.Add(node.Value ?? node.InnerText);
            }
            return string.Join("|", values);
        }

        [Fact]
        public void MultipartBecomesSubmitMessageWithEveryValue()
        {
            XmlDocument result = Run(new map_MultiPart_to_MockServiceSubmission(), Multipart.Replace("DESCRIPTION", "<Description>Two parts</Description>"));
            const string input = "/s:SubmitMessage/s:inputMessage/";
            Assert.Equal("Two parts", Values(result, input + "m:Description"));
            // The attributes Name, Namespace, Value and Promoted come out as child elements
            // ordered Name, Namespace, Promoted, Value.
            Assert.Equal("N1|urn:p1|true|V1|N2|urn:p2|false|V2", Values(result, input + "m:PropertyBag/m:ContextProperty/*"));
            Assert.Equal("text/xml|true|Body|0|text/plain|false|Raw|1", Values(result, input + "m:Parts/m:Part/*[not(self::m:Data or self::m:RawData)]"));
            // A union XPath returns nodes in document order, so the kind attribute of Data comes
            // before the Id inside it.
            Assert.Equal("order|42", Values(result, input + "m:Parts/m:Part[1]/m:Data/@kind|" + input + "m:Parts/m:Part[1]/m:Data/o:Order/o:Id"));
            // The Body part also gets a RawData element with empty text, which gives the leading
            // empty entry.
            Assert.Equal("|QUJD", Values(result, input + "m:Parts/m:Part/m:RawData"));
        }

        [Fact]
        public void SubmitMessageResponseBecomesMultipartWithEveryValue()
        {
            XmlDocument result = Run(new map_MockServiceResponse_to_Multipart(), Response);
            Assert.Equal("Done", Values(result, "/m:MultipartMessage/Description"));
            // The reverse map writes the elements back as attributes, with Value before Promoted,
            // as in the Multipart input.
            Assert.Equal("N1|urn:p1|V1|true|N2|urn:p2|V2|false", Values(result, "/m:MultipartMessage/PropertyBag/m:ContextProperty/@*"));
            Assert.Equal("Body|0|text/xml|true|Raw|1|text/plain|false", Values(result, "/m:MultipartMessage/Parts/m:Part/@*"));
            Assert.Equal("receipt|42", Values(result, "//m:Part[1]/Data/@kind|//m:Part[1]/Data/o:Receipt/o:Id"));
            Assert.Equal("REVG", Values(result, "//m:Part[2]/RawData"));
        }

        [Fact]
        public void NilDescriptionStaysNil()
        {
            XmlDocument result = Run(new map_MultiPart_to_MockServiceSubmission(), Multipart.Replace("DESCRIPTION", "<Description xsi:nil='true' />"));
            // The input Description has no namespace, but the map puts its copy in the Submission
            // namespace.
            XmlElement description = (XmlElement)result.GetElementsByTagName("Description", "http://LANNORIO.Mocking.Schemas.Submission")[0];
            Assert.Equal("true", description.GetAttribute("nil", XmlSchema.InstanceNamespace));
            Assert.Equal("", description.InnerText);
        }

        [Fact]
        public void InputOfAnotherRootGivesNoSubmitMessage()
        {
            XmlDocument result = Run(new map_MultiPart_to_MockServiceSubmission(), Response);
            // The root of Response is not a MultipartMessage, so the map writes nothing at all.
            Assert.Null(result.DocumentElement);
        }

        public static IEnumerable<object[]> MapsAndTargets()
        {
            // The third value is an instance of the target schema class, and its SchemaSet
            // supplies the compiled schema for validation.
            yield return new object[] { new map_MultiPart_to_MockServiceSubmission(), Multipart.Replace("DESCRIPTION", "<Description xsi:nil='true' />"), new TwoWayService_lannorio_mocking_services.SubmitMessage() };
            yield return new object[] { new map_MockServiceResponse_to_Multipart(), Response, new MessageSubmissionSchema.MultipartMessage() };
        }

        [Theory]
        [MemberData(nameof(MapsAndTargets))]
        public void OutputValidatesAgainstTargetSchema(TransformBase map, string input, SchemaBase target)
        {
            XmlDocument result = Run(map, input);
            result.Schemas = target.SchemaSet;
            List<string> errors = new List<string>();
            // When a handler is given, Validate reports problems to it instead of throwing, so
            // every message is collected and shown if the assertion fails.
            result.Validate((sender, e) => errors.Add(e.Message));
            Assert.Empty(errors);
            // This checks that the root was matched to an element declaration of the set and was
            // not simply left unvalidated.
            Assert.NotNull(result.DocumentElement.SchemaInfo.SchemaElement);
        }
    }
}
