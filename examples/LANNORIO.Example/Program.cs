// The example plays BizTalk's part for the LANNORIO artifacts: it runs a map on an XML file, or
// submits an XML file to the XLANG/s host stand-in as a request-response receive.
namespace LANNORIO.Example
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using System.Xml.XPath;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.BaseTypes;
    using Microsoft.XLANGs.Core;

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "map")
            {
                Console.WriteLine(RunMap(args[1], args[2]));
                return 0;
            }
            if (args.Length == 2 && args[0] == "submit")
            {
                XmlDocument request = new XmlDocument();
                request.Load(args[1]);
                IList<XMessage> answers = CreateHost().Receive(request);
                for (int i = 0; i < answers.Count; i++)
                {
                    Console.WriteLine("Answer {0} ({1}):", i + 1, answers[i].GetType().Name);
                    foreach (XSDPart part in answers[i].Parts)
                    {
                        Console.WriteLine("  {0}: {1}", part.Name, part.Document.OuterXml);
                    }
                }
                return 0;
            }
            Console.Error.WriteLine("usage: map <map class> <file.xml> | submit <file.xml>");
            return 2;
        }

        // The host as BizTalk runs it here: the orchestrations of LANNORIO.Sample.Processes enlisted,
        // and Call2WayMock's Demo_To2WayMock port bound to the 2-way mock.
        public static BTXSession CreateHost()
        {
            BTXSession host = new BTXSession();
            host.Enlist(typeof(LANNORIO.Sample.Processes.Schemas.Demo).Assembly);
            host.Bind("Demo_To2WayMock", Mock);
            return host;
        }

        // The 2-way mock: it answers with a Demo of its own, made from the request's.
        private static XmlDocument Mock(XmlDocument request)
        {
            XmlDocument answer = (XmlDocument)request.Clone();
            XmlNode field1 = answer.DocumentElement.SelectSingleNode("Field1");
            field1.InnerText = "Mock answer to " + field1.InnerText;
            return answer;
        }

        // Runs the map of LANNORIO.Mocking.Mappings named by its class on the document in the file.
        public static string RunMap(string mapName, string path)
        {
            Type type = typeof(LANNORIO.Mocking.Mappings.map_MultiPart_to_MockServiceSubmission).Assembly.GetType("LANNORIO.Mocking.Mappings." + mapName, true);
            TransformBase map = (TransformBase)Activator.CreateInstance(type);
            XmlWriterSettings settings = map.Transform.OutputSettings.Clone();
            settings.Indent = true;
            StringWriter output = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(output, settings))
            {
                map.Transform.Transform(new XPathDocument(path), writer);
            }
            return output.ToString();
        }
    }
}
