/*
 * Passes XmlDocuments to Receive on the host that Program.CreateHost builds and checks the
 * XMessages it returns. Demo builds the request documents every test sends, and Parts turns an
 * answer into part names and outer XML so answers can be compared as strings. The tests cover four
 * cases: a Demo answered in the same call, a Demo that no subscription takes, a call through the
 * mocked two-way port, and an envelope whose records are each answered.
 */
namespace LANNORIO.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using LANNORIO.Example;
    using Microsoft.BizTalk.XLANGs.BTXEngine;
    using Microsoft.XLANGs.Core;
    using Xunit;

    public class HostTests
    {
        private static XmlDocument Demo(string field1, string field2)
        {
            XmlDocument demo = new XmlDocument();
            // The values are concatenated into the markup without escaping, so they must not
            // contain markup characters such as < or &.
            demo.LoadXml("<ns0:Demo xmlns:ns0='http://LANNORIO.Sample.Processes.Demo'><Field1>" + field1 + "</Field1><Field2>" + field2 + "</Field2></ns0:Demo>");
            return demo;
        }

        private static Dictionary<string, string> Parts(XMessage answer)
        {
            // ToDictionary throws if two parts have the same name, and the test then fails with
            // that exception.
            return answer.Parts.ToDictionary(p => p.Name, p => p.Document.OuterXml);
        }

        [Fact]
        public void Receive2WayDemoAnswersEachDemoWithItsOwnDemoMmt()
        {
            BTXSession host = Program.CreateHost();
            // One host takes both requests, so the second answer also shows that a receive leaves
            // the host able to take the next one.
            foreach (XmlDocument request in new[] { Demo("2WayDemo", "first"), Demo("2WayDemo", "second") })
            {
                XMessage answer = Assert.Single(host.Receive(request));
                Assert.Equal("Demo_MMT", answer.GetType().Name);
                Dictionary<string, string> parts = Parts(answer);
                Assert.Equal(new[] { "MainPart", "Part2" }, parts.Keys);
                Assert.Equal(request.OuterXml, parts["MainPart"]);
                Assert.Equal("<SomeDoc><Field1>Value1</Field1></SomeDoc>", parts["Part2"]);
            }
        }

        [Fact]
        public void DemoThatMatchesNoActivationPredicateGetsNoAnswer()
        {
            BTXSession host = Program.CreateHost();
            StringWriter log = new StringWriter();
            host.Log = log;
            // A Field1 of 1WayDemo gives an empty list, not an exception, and the reason appears
            // only in the text written to Log.
            Assert.Empty(host.Receive(Demo("1WayDemo", "1Way")));
            Assert.Contains("no orchestration subscribed", log.ToString());
        }

        [Fact]
        public void Call2WayMockAnswersWithTheMocksAnswerAfterItsDelay()
        {
            Stopwatch watch = Stopwatch.StartNew();
            XMessage answer = Assert.Single(Program.CreateHost().Receive(Demo("Ping", "2Way")));
            Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(5), "answered after " + watch.Elapsed);
            // Mock keeps Field2 and prefixes Field1, so Ping comes back as "Mock answer to Ping"
            // in the part named part.
            Assert.Equal(Demo("Mock answer to Ping", "2Way").OuterXml, Parts(answer)["part"]);
        }

        [Fact]
        public void EachRecordOfAnEnvelopeGetsItsOwnAnswer()
        {
            XmlDocument envelope = new XmlDocument();
            // The InnerXml of each Demo document is its root element's markup, so the envelope
            // holds two Demo records inside the EnvelopeDemo root.
            envelope.LoadXml("<ns0:Enveloppe xmlns:ns0='http://LANNORIO.Sample.Processes.EnvelopeDemo'>" + Demo("2WayDemo", "first").InnerXml + Demo("second", "2Way").InnerXml + "</ns0:Enveloppe>");
            IList<XMessage> answers = Program.CreateHost().Receive(envelope);
            Assert.Equal(2, answers.Count);
            Assert.Equal(Demo("2WayDemo", "first").OuterXml, Parts(answers[0])["MainPart"]);
            Assert.Equal("<SomeDoc><Field1>Value1</Field1></SomeDoc>", Parts(answers[0])["Part2"]);
            // The second record has the same Field2 as the Ping test's request, and its answer,
            // second in the list, comes from the mock.
            Assert.Equal(Demo("Mock answer to second", "2Way").OuterXml, Parts(answers[1])["part"]);
        }
    }
}
