// The example plays BizTalk's part for the LANNORIO artifacts: it runs a map on an XML file.
namespace LANNORIO.Example
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Xml.XPath;
    using Microsoft.XLANGs.BaseTypes;

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "map")
            {
                Console.WriteLine(RunMap(args[1], args[2]));
                return 0;
            }
            Console.Error.WriteLine("usage: map <map class> <file.xml>");
            return 2;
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
