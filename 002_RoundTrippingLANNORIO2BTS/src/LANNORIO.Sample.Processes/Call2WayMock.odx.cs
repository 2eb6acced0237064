/*
 * Defines an orchestration that is started by a GetDemo request on the implemented
 * Demo_2WayFromMock port, but only when the request's Property2 equals "2Way". It copies that
 * request into a new message and sends it through the request-response Demo_To2WayMock port. It
 * then waits for the reply, pauses five seconds, and returns the reply unchanged as the GetDemo
 * response. Control runs through two resumable segments: segment0 owns the root context, creates
 * the ports and the activation subscription wrapper, then starts the scope context whose body is
 * segment1. Each segment is a switch on its saved Progress value, so after a Paused, Blocked,
 * breakpoint or outgoing-message return the runtime can re-enter at the step where it stopped.
 * Messages and subscription wrappers live on the two context objects, while port, predicate and
 * tracking tables are static, shared by all instances, and must keep their declaration order.
 */
namespace LANNORIO.Sample.Processes
{
    using System;
    using Microsoft.XLANGs.BaseTypes;
    // Class-level attributes describe this orchestration to the runtime. ServicePorts lists the
    // implemented Demo_2WayFromMock and the used Demo_To2WayMock port in the same order as
    // _portInfo. ActivationPredicate requires Property2 to equal "2Way", the same test
    // PredicateSet0_0 builds. StaticSubscription ties activation to GetDemo on port index 0,
    // matching StaticSubscriptionsInformation. The empty ServiceCallTree arrays agree with the
    // three empty service-type properties below. Changing one of these without the matching table
    // leaves the attribute and the runtime data disagreeing.
    [Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new System.Type[] {
            }, new System.Type[] {
            }, new System.Type[] {
            })]
    [Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
            Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements,
            Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses}, new System.Type[] {
            typeof(LANNORIO.Sample.Processes.Demo_2WayFromMock_PT),
            typeof(LANNORIO.Sample.Processes.Demo_To2WayMock_PT)}, new string[] {
            "Demo_2WayFromMock",
            "Demo_To2WayMock"}, new System.Type[] {
            null,
            null})]
    [Microsoft.XLANGs.BaseTypes.ActivationPredicateAttribute(Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.AND, new bool[] {
            true}, new System.Type[] {
            typeof(LANNORIO.Sample.Processes.Schemas.Property2)}, new Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator[] {
            Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.Equals}, new object[] {
            "2Way"})]
    [Microsoft.XLANGs.BaseTypes.ServiceAttribute(Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "Demo_2WayFromMock", "GetDemo", 0, -1, true)]
    [System.SerializableAttribute()]
    internal sealed partial class Call2WayMock : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService
    {
        // XML that nests each shape of the process by ShapeID and display text: receive, construct
        // with its message assignment, send, receive, delay, send. It then lists tracking metadata
        // naming the message each shape touches. The ShapeID strings here are the same ones used
        // in __eventLocations, which is how tracked events are tied back to shapes.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om=\'http://schemas.microsoft.com/BizTalk/2003/Desi" +
            "gnerData\'>      <shapeType>RootShape</shapeType>      <ShapeID>38df6aaf-3c10-45ea-" +
            "9ec7-4b47bd343b95</ShapeID>      \n<children>                          \n<ShapeInf" +
            "o>      <shapeType>ReceiveShape</shapeType>      <ShapeID>7737a538-2a26-43e4-8b44" +
            "-31f6b4a95dd1</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>        " +
            "        <shapeText>Rcv request</shapeText>                  \n<children>            " +
            "              \n<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <Sh" +
            "apeID>60b123a7-e34f-4810-90eb-a0a200ccbd67</ShapeID>      <ParentLink>Receive_DNF" +
            "Predicate</ParentLink>                  \n<children>                </children>\n  <" +
            "/ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                        " +
            "    \n<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>4e1be2bf-" +
            "acb1-4b86-9266-e41357139df1</ShapeID>      <ParentLink>ServiceBody_Statement</ParentL" +
            "ink>                <shapeText>Build output request</shapeText>                  " +
            "\n<children>                          \n<ShapeInfo>      <shapeType>MessageRefShap" +
            "e</shapeType>      <ShapeID>8e50bd5e-daef-418d-ad0d-553efc1c0ffc</ShapeID>      <Pare" +
            "ntLink>Construct_MessageRef</ParentLink>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>395a1a1a-8a80-402b-8933-932caf3c9aab</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Copy source msg</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>c40f85e2-a562-4a7f-8798-c4545ced3f1a</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Send to mock</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>d9f8b147-ff61-4e41-9f4d-7b2db09c02ee</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Rcv mock response</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>DelayShape</shapeType>      <ShapeID>9910b9c9-3065-4bf6-9dda-8bcfb4e9ee20</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Wait 5s</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                            \n<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>3e7ac880-9302-4357-bb6a-7a0743220f41</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Retransmit response</shapeText>                  \n<children>                </children>\n  </ShapeInfo>\n                  </children>\n  </ProcessFlow><Metadata>\n\n<TrkMetadata>\n<ActionName>\'Call2WayMock\'</ActionName><IsAtomic>0</IsAtomic><Line>219</Line><Position>14</Position><ShapeID>\'e211a116-cb8b-44e7-a052-0de295aa0001\'</ShapeID>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>232</Line><Position>74</Position><ShapeID>\'7737a538-2a26-43e4-8b44-31f6b4a95dd1\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>inDemo</name><part>part</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>235</Line><Position>13</Position><ShapeID>\'4e1be2bf-acb1-4b86-9266-e41357139df1\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>outDemo</name><part>part</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>241</Line><Position>13</Position><ShapeID>\'c40f85e2-a562-4a7f-8798-c4545ced3f1a\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>outDemo</name><part>part</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>243</Line><Position>13</Position><ShapeID>\'d9f8b147-ff61-4e41-9f4d-7b2db09c02ee\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>inResponse</name><part>part</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>245</Line><Position>13</Position><ShapeID>\'9910b9c9-3065-4bf6-9dda-8bcfb4e9ee20\'</ShapeID>\n<Messages>\n</Messages>\n</TrkMetadata>\n\n<TrkMetadata>\n<Line>247</Line><Position>13</Position><ShapeID>\'3e7ac880-9302-4357-bb6a-7a0743220f41\'</ShapeID>\n<Messages>\n\t<MsgInfo><name>inResponse</name><part>part</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n</Messages>\n</TrkMetadata>\n</Metadata>\n</XsymFile>";
        // Process model returned by odXml. It has two synchronous internal port types, each with
        // one request-response operation (SubmitMessage and GetDemo) whose request and response
        // both use the Demo schema. It also holds the service declaration with its three Demo
        // messages and the tmpXmlDoc variable, the ordered body steps, and the two port
        // declarations. Values it records, such as the "2Way" predicate and the five-second delay,
        // match what segment1 executes, but editing this text does not change that behaviour.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n" +
            "<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>\n" +
            "    <om:Element Type='Module' OID='f4e7b43f-c0ec-403d-8bfd-94ec38f07f41' LowerBound='1.1' HigherBound='51.1'>\n" +
            "        <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "        <om:Property Name='Name' Value='LANNORIO.Sample.Processes' />\n" +
            "        <om:Property Name='Signal' Value='False' />\n" +
            "        <om:Element Type='PortType' OID='5369f268-0dd9-4840-93ab-73e2f8f988af' ParentLink='Module_PortType' LowerBound='4.1' HigherBound='11.1'>\n" +
            "            <om:Property Name='Synchronous' Value='True' />\n" +
            "            <om:Property Name='TypeModifier' Value='Internal' />\n" +
            "            <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "            <om:Property Name='Name' Value='Demo_To2WayMock_PT' />\n" +
            "            <om:Property Name='Signal' Value='False' />\n" +
            "            <om:Element Type='OperationDeclaration' OID='01d1f45d-08b5-48f1-9a95-598bd0733db1' ParentLink='PortType_OperationDeclaration' LowerBound='6.1' HigherBound='10.1'>\n" +
            "                <om:Property Name='OperationType' Value='RequestResponse' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='SubmitMessage' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "                <om:Element Type='MessageRef' OID='54d6cfc2-c394-4359-b45c-85e00d3c4589' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='8.13' HigherBound='8.25'>\n" +
            "                    <om:Property Name='Ref' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Request' />\n" +
            "                    <om:Property Name='Signal' Value='False' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='MessageRef' OID='40627ead-6d99-4d03-97f9-204c0f1eab2e' ParentLink='OperationDeclaration_ResponseMessageRef' LowerBound='8.27' HigherBound='8.39'>\n" +
            "                    <om:Property Name='Ref' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Response' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type='PortType' OID='8428d861-0a81-4668-aa8f-55fce71c088b' ParentLink='Module_PortType' LowerBound='11.1' HigherBound='18.1'>\n" +
            "            <om:Property Name='Synchronous' Value='True' />\n" +
            "            <om:Property Name='TypeModifier' Value='Internal' />\n" +
            "            <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "            <om:Property Name='Name' Value='Demo_2WayFromMock_PT' />\n" +
            "            <om:Property Name='Signal' Value='False' />\n" +
            "            <om:Element Type='OperationDeclaration' OID='18113274-4322-4b14-8db8-4703ec0c3801' ParentLink='PortType_OperationDeclaration' LowerBound='13.1' HigherBound='17.1'>\n" +
            "                <om:Property Name='OperationType' Value='RequestResponse' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='GetDemo' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "                <om:Element Type='MessageRef' OID='7e777c87-2c6b-48a7-b8d5-cc529203711b' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='15.13' HigherBound='15.25'>\n" +
            "                    <om:Property Name='Ref' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Request' />\n" +
            "                    <om:Property Name='Signal' Value='False' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='MessageRef' OID='04f1756c-d096-46c3-9144-85a1c93621d7' ParentLink='OperationDeclaration_ResponseMessageRef' LowerBound='15.27' HigherBound='15.39'>\n" +
            "                    <om:Property Name='Ref' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Response' />\n" +
            "                    <om:Property Name='Signal' Value='False' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type='ServiceDeclaration' OID='9423d3c0-0f9f-48a3-8912-8df527b8a574' ParentLink='Module_ServiceDeclaration' LowerBound='18.1' HigherBound='50.1'>\n" +
            "            <om:Property Name='InitializedTransactionType' Value='False' />\n" +
            "            <om:Property Name='IsInvokable' Value='False' />\n" +
            "            <om:Property Name='TypeModifier' Value='Internal' />\n" +
            "            <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "            <om:Property Name='Name' Value='Call2WayMock' />\n" +
            "            <om:Property Name='Signal' Value='True' />\n" +
            "            <om:Element Type='VariableDeclaration' OID='85168e83-1b2a-4260-b863-d8d2f2340f13' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='28.1' HigherBound='29.1'>\n" +
            "                <om:Property Name='UseDefaultConstructor' Value='True' />\n" +
            "                <om:Property Name='Type' Value='System.Xml.XmlDocument' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='tmpXmlDoc' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='MessageDeclaration' OID='b01221a8-31df-4a3a-8b15-344b077c099a' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='25.1' HigherBound='26.1'>\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='inResponse' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='MessageDeclaration' OID='efe29e62-111b-4f48-9308-485610a35e1d' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='26.1' HigherBound='27.1'>\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='outDemo' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='MessageDeclaration' OID='d08f58e4-a406-469f-a37a-3739f691906e' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='27.1' HigherBound='28.1'>\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='inDemo' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='ServiceBody' OID='38df6aaf-3c10-45ea-9ec7-4b47bd343b95' ParentLink='ServiceDeclaration_ServiceBody'>\n" +
            "                <om:Property Name='Signal' Value='False' />\n" +
            "                <om:Element Type='Receive' OID='7737a538-2a26-43e4-8b44-31f6b4a95dd1' ParentLink='ServiceBody_Statement' LowerBound='31.1' HigherBound='34.1'>\n" +
            "                    <om:Property Name='Activate' Value='True' />\n" +
            "                    <om:Property Name='PortName' Value='Demo_2WayFromMock' />\n" +
            "                    <om:Property Name='MessageName' Value='inDemo' />\n" +
            "                    <om:Property Name='OperationName' Value='GetDemo' />\n" +
            "                    <om:Property Name='OperationMessageName' Value='Request' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Rcv request' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                    <om:Element Type='DNFPredicate' OID='60b123a7-e34f-4810-90eb-a0a200ccbd67' ParentLink='Receive_DNFPredicate'>\n" +
            "                        <om:Property Name='LHS' Value='LANNORIO.Sample.Processes.Schemas.Property2' />\n" +
            "                        <om:Property Name='RHS' Value='&quot;2Way&quot;' />\n" +
            "                        <om:Property Name='Grouping' Value='AND' />\n" +
            "                        <om:Property Name='Operator' Value='Equals' />\n" +
            "                        <om:Property Name='Signal' Value='False' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Construct' OID='4e1be2bf-acb1-4b86-9266-e41357139df1' ParentLink='ServiceBody_Statement' LowerBound='34.1' HigherBound='40.1'>\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Build output request' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                    <om:Element Type='MessageRef' OID='8e50bd5e-daef-418d-ad0d-553efc1c0ffc' ParentLink='Construct_MessageRef' LowerBound='35.23' HigherBound='35.30'>\n" +
            "                        <om:Property Name='Ref' Value='outDemo' />\n" +
            "                        <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                        <om:Property Name='Signal' Value='False' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type='MessageAssignment' OID='395a1a1a-8a80-402b-8933-932caf3c9aab' ParentLink='ComplexStatement_Statement' LowerBound='37.1' HigherBound='39.1'>\n" +
            "                        <om:Property Name='Expression' Value='outDemo = inDemo;' />\n" +
            "                        <om:Property Name='ReportToAnalyst' Value='False' />\n" +
            "                        <om:Property Name='Name' Value='Copy source msg' />\n" +
            "                        <om:Property Name='Signal' Value='True' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Send' OID='c40f85e2-a562-4a7f-8798-c4545ced3f1a' ParentLink='ServiceBody_Statement' LowerBound='40.1' HigherBound='42.1'>\n" +
            "                    <om:Property Name='PortName' Value='Demo_To2WayMock' />\n" +
            "                    <om:Property Name='MessageName' Value='outDemo' />\n" +
            "                    <om:Property Name='OperationName' Value='SubmitMessage' />\n" +
            "                    <om:Property Name='OperationMessageName' Value='Request' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Send to mock' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Receive' OID='d9f8b147-ff61-4e41-9f4d-7b2db09c02ee' ParentLink='ServiceBody_Statement' LowerBound='42.1' HigherBound='44.1'>\n" +
            "                    <om:Property Name='Activate' Value='False' />\n" +
            "                    <om:Property Name='PortName' Value='Demo_To2WayMock' />\n" +
            "                    <om:Property Name='MessageName' Value='inResponse' />\n" +
            "                    <om:Property Name='OperationName' Value='SubmitMessage' />\n" +
            "                    <om:Property Name='OperationMessageName' Value='Response' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Rcv mock response' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Delay' OID='9910b9c9-3065-4bf6-9dda-8bcfb4e9ee20' ParentLink='ServiceBody_Statement' LowerBound='44.1' HigherBound='46.1'>\n" +
            "                    <om:Property Name='Timeout' Value='new System.TimeSpan(0, 0, 5);' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Wait 5s' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Send' OID='3e7ac880-9302-4357-bb6a-7a0743220f41' ParentLink='ServiceBody_Statement' LowerBound='46.1' HigherBound='48.1'>\n" +
            "                    <om:Property Name='PortName' Value='Demo_2WayFromMock' />\n" +
            "                    <om:Property Name='MessageName' Value='inResponse' />\n" +
            "                    <om:Property Name='OperationName' Value='GetDemo' />\n" +
            "                    <om:Property Name='OperationMessageName' Value='Response' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Retransmit response' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='PortDeclaration' OID='52535059-e2bb-43ba-99cd-2c56c38a1c5c' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='21.1' HigherBound='23.1'>\n" +
            "                <om:Property Name='PortModifier' Value='Uses' />\n" +
            "                <om:Property Name='Orientation' Value='Right' />\n" +
            "                <om:Property Name='PortIndex' Value='16' />\n" +
            "                <om:Property Name='IsWebPort' Value='False' />\n" +
            "                <om:Property Name='OrderedDelivery' Value='False' />\n" +
            "                <om:Property Name='DeliveryNotification' Value='None' />\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Demo_To2WayMock_PT' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='Demo_To2WayMock' />\n" +
            "                <om:Property Name='Signal' Value='False' />\n" +
            "                <om:Element Type='LogicalBindingAttribute' OID='e0d0ae50-d574-413f-9a29-fb605bd83b0e' ParentLink='PortDeclaration_CLRAttribute' LowerBound='21.1' HigherBound='22.1'>\n" +
            "                    <om:Property Name='Signal' Value='False' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='PortDeclaration' OID='b76b9156-cb98-40a0-a236-8c8f8f85d3bc' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='23.1' HigherBound='25.1'>\n" +
            "                <om:Property Name='PortModifier' Value='Implements' />\n" +
            "                <om:Property Name='Orientation' Value='Left' />\n" +
            "                <om:Property Name='PortIndex' Value='-1' />\n" +
            "                <om:Property Name='IsWebPort' Value='False' />\n" +
            "                <om:Property Name='OrderedDelivery' Value='False' />\n" +
            "                <om:Property Name='DeliveryNotification' Value='None' />\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Demo_2WayFromMock_PT' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='Demo_2WayFromMock' />\n" +
            "                <om:Property Name='Signal' Value='False' />\n" +
            "                <om:Element Type='LogicalBindingAttribute' OID='105f69f7-7653-43a4-a6ac-92b251050d52' ParentLink='PortDeclaration_CLRAttribute' LowerBound='23.1' HigherBound='24.1'>\n" +
            "                    <om:Property Name='Signal' Value='False' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "    </om:Element>\n" +
            "</om:MetaModel>\n";
        // Static metadata for the runtime: access is internal, matching ServiceAttribute, and
        // __execable is false, in line with the empty ExecedServicesTypes and the IsInvokable
        // False property in the model text.
        public static readonly Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        public static readonly bool __execable = false;
        // GUID hashed from this type, so every instance shares one value. UUID and ServiceId
        // return it, and the static constructor caches static state under it; as a static field
        // initializer it is set before that constructor body runs.
        private static System.Guid _serviceId = Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(Call2WayMock));
        // Implemented port through which the activating GetDemo request arrives and the final
        // response leaves. Segment0 case 0 creates it with port index 0, matching _portInfo[0].
        // Segment1 case 23 closes it and sets it to null after the response is sent. _portInfo
        // finds this field by its name through reflection, so renaming it breaks that lookup.
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("Demo_2WayFromMock")]
        internal LANNORIO.Sample.Processes.Demo_2WayFromMock_PT Demo_2WayFromMock;
        // Used port for the request-response call to the mock. Segment0 case 0 creates it with
        // port index 1, and segment1 sends outDemo through it in case 11 and receives the reply in
        // case 14. It is closed and nulled right after that receive, since no later step uses it.
        // Like the port above, _portInfo looks it up by field name.
        [Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        [Microsoft.XLANGs.BaseTypes.PortAttribute(Microsoft.XLANGs.BaseTypes.EXLangSParameter.eUses)]
        [Microsoft.XLANGs.Core.UserVariableAttribute("Demo_To2WayMock")]
        internal LANNORIO.Sample.Processes.Demo_To2WayMock_PT Demo_To2WayMock;
        // ID of the five-second timer posted in segment1 case 17. It is kept in an instance field,
        // not a local, so that cases 18 and 19 can still look up the timer subscription after a
        // pause and resume, first to wait on it and then to delete it.
        private System.Guid __timeout0__;
        // Activation subscription IDs, shared by every instance of the type. Segment0 reads entry
        // 0 to build the activation wrapper, so this array must hold at least one entry before any
        // instance runs. volatile makes a write from one thread visible to threads reading it
        // later.
        private static volatile System.Guid[] _activationSubIds;
        // Single type-wide object handed out by StaleStateLock, so every instance returns the same
        // lock.
        private static object _lockIdentity = new object();
        // Carries a CallCompensationAttribute flagging request-response use, with two empty name
        // lists; the method body itself does nothing.
        [Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eHasRequestResponse, new string[] {
                }, new string[] {
                })]
        public static void __bodyProxy()
        {
        }
        // Static form of the service ID, so it can be read without an instance; ServiceId below
        // returns the same value.
        public static System.Guid UUID
        {
            get
            {
                return _serviceId;
            }
        }
        public override System.Guid ServiceId
        {
            get
            {
                return Call2WayMock.UUID;
            }
        }
        // Instance accessor over the static _activationSubIds, so a value set through any one
        // instance changes the IDs every instance sees.
        protected override System.Guid[] ActivationSubGuids
        {
            get
            {
                return _activationSubIds;
            }
            set
            {
                _activationSubIds = value;
            }
        }
        // Gives the runtime the shared _lockIdentity, so all instances of this type use one lock
        // object wherever it is taken.
        protected override object StaleStateLock
        {
            get
            {
                return _lockIdentity;
            }
        }
        // True because the first receive in segment1 activates a new instance for each matching
        // GetDemo request.
        protected override bool HasActivation
        {
            get
            {
                return true;
            }
        }
        // No correlation sets are declared. The mock's reply is matched through the subscription
        // that the send in segment1 case 11 hands back, so CorrelationTypes returns null.
        private static Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        internal bool IsExeced = false;
        // Setup shared by both constructors. It builds the two segments, creates the root context
        // and sizes _stateMgrs for two contexts. Slot 0 gets the root context now, while slot 1
        // stays null until segment0 case 1 creates the scope context. FinalConstruct runs last,
        // after these fields exist.
        private void ConstructorHelper()
        {
            // Segment 0 wraps segment0 and segment 1 wraps segment1. The array index must match
            // the slot each method reads back from _segments and the segment each context's
            // InitialSegment returns.
            this._segments = new Microsoft.XLANGs.Core.Segment[] {
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment0), 0, 0, 0),
                    new Microsoft.XLANGs.Core.Segment(new Microsoft.XLANGs.Core.Segment.SegmentCode(this.segment1), 1, 1, 1)};
            this._Locks = 0;
            _rootContext = new __Call2WayMock_root_0(this);
            // Two slots, one per context: index 0 for __Call2WayMock_root_0 and index 1 for
            // __Call2WayMock_1, matching each class's Index property.
            _stateMgrs = new Microsoft.XLANGs.Core.IStateManager[2];
            _stateMgrs[0] = _rootContext;
            FinalConstruct();
        }
        // Constructor for a top-level instance, given its instance ID, session and tracking sink.
        public Call2WayMock(System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "Call2WayMock", tracker)
        {
            ConstructorHelper();
        }
        // Constructor for an instance started from a parent service with a call index; it goes
        // through the same ConstructorHelper setup.
        public Call2WayMock(int callIndex, System.Guid instanceId, Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "Call2WayMock")
        {
            ConstructorHelper();
        }
        // Returns the process model text held in _symODXML.
        public override string odXml
        {
            get
            {
                return _symODXML;
            }
        }
        public override Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes
        {
            get
            {
                return _correlationTypes;
            }
        }
        // Convoy set IDs are static like the activation IDs, so setting them through one instance
        // affects all instances. They start null.
        private static System.Guid[] _convoySetIds = null;
        public override System.Guid[] ConvoySetGuids
        {
            get
            {
                return _convoySetIds;
            }
            set
            {
                _convoySetIds = value;
            }
        }
        // Returns null, reporting no static convoy sets, consistent with _convoySetIds starting
        // null.
        public static object[] StaticConvoySetInformation
        {
            get
            {
                return null;
            }
        }
        // Describes the two ports to the runtime. Entry 0 is the implements port with operation
        // GetDemo, and entry 1 is the uses port with SubmitMessage. Each entry finds its field by
        // name with Instance | NonPublic binding, which matches the internal fields above, and
        // carries a port ID hashed from this type and the port name. The order must match the port
        // indexes 0 and 1 passed when segment0 creates the ports, and the index 0 used by the
        // static subscription.
        public static Microsoft.XLANGs.Core.PortInfo[] _portInfo = new Microsoft.XLANGs.Core.PortInfo[] {
                new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                            LANNORIO.Sample.Processes.Demo_2WayFromMock_PT.GetDemo}, typeof(LANNORIO.Sample.Processes.Call2WayMock).GetField("Demo_2WayFromMock", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.implements, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(LANNORIO.Sample.Processes.Call2WayMock), "Demo_2WayFromMock"), null),
                new Microsoft.XLANGs.Core.PortInfo(new Microsoft.XLANGs.Core.OperationInfo[] {
                            LANNORIO.Sample.Processes.Demo_To2WayMock_PT.SubmitMessage}, typeof(LANNORIO.Sample.Processes.Call2WayMock).GetField("Demo_To2WayMock", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), Microsoft.XLANGs.BaseTypes.Polarity.uses, false, Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(LANNORIO.Sample.Processes.Call2WayMock), "Demo_To2WayMock"), null)};
        public override Microsoft.XLANGs.Core.PortInfo[] PortInformation
        {
            get
            {
                return _portInfo;
            }
        }
        // Builds a new Hashtable on every call, keyed by each PortInfo's Name. Callers get a fresh
        // map and cannot alter _portInfo through it. If both entries ever shared a Name, the
        // second assignment would overwrite the first.
        public static System.Collections.Hashtable PortsInformation
        {
            get
            {
                System.Collections.Hashtable portHash = new System.Collections.Hashtable();
                portHash[_portInfo[0].Name] = _portInfo[0];
                portHash[_portInfo[1].Name] = _portInfo[1];
                return portHash;
            }
        }
        // Single Property2 instance used as the left side of the activation predicate. It must
        // stay declared above _predicates0. Static initializers run in text order, and
        // PredicateSet0_0 reads this field in its constructor, so moving it below would build the
        // predicate with null.
        private static LANNORIO.Sample.Processes.Schemas.Property2 _prop_LANNORIO_Sample_Processes_Schemas_Property2 = new LANNORIO.Sample.Processes.Schemas.Property2();
        // One predicate group, passed by StaticSubscriptionsInformation as the filter on the
        // activating subscription.
        private static Microsoft.XLANGs.Core.PredicateGroup[] _predicates0 = {
                new PredicateSet0_0()};
        // These three properties each return a new empty array on every call, matching the empty
        // ServiceCallTree attribute; the body calls or starts no other services.
        public static System.Type[] InvokedServicesTypes
        {
            get
            {
                return new System.Type[] {
                };
            }
        }
        public static System.Type[] CalledServicesTypes
        {
            get
            {
                return new System.Type[] {
                };
            }
        }
        public static System.Type[] ExecedServicesTypes
        {
            get
            {
                return new System.Type[] {
                };
            }
        }
        // Describes the single static subscription, mirroring the StaticSubscriptionAttribute
        // arguments. It uses port _portInfo[0], operation index 0 and the predicate groups in
        // _predicates0, followed by -1 and true. An incoming GetDemo message activates an instance
        // only when its Property2 equals "2Way". For example, a value of "1Way" does not match
        // this subscription.
        public static object[] StaticSubscriptionsInformation
        {
            get
            {
                return new object[] {
                        new object[] {
                                Call2WayMock._portInfo[0], 0, LANNORIO.Sample.Processes.Call2WayMock._predicates0, -1, true}};
            }
        }
        // Fourteen tracking locations, each holding its own index. Entries 0 and 3 mark the start
        // and end of the body. The rest come in start (true) and end (false) pairs per shape,
        // using ShapeIDs from _symInfo: 1–2 first receive, 4–5 construct, 6–7 send to the mock,
        // 8–9 mock reply, 10–11 delay, 12–13 response send.
        public static Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations = {
                new Microsoft.XLANGs.RuntimeTypes.Location(0, @"00000000-0000-0000-0000-000000000000", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(1, @"7737a538-2a26-43e4-8b44-31f6b4a95dd1", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(2, @"7737a538-2a26-43e4-8b44-31f6b4a95dd1", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(3, @"00000000-0000-0000-0000-000000000000", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(4, @"4e1be2bf-acb1-4b86-9266-e41357139df1", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(5, @"4e1be2bf-acb1-4b86-9266-e41357139df1", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(6, @"c40f85e2-a562-4a7f-8798-c4545ced3f1a", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(7, @"c40f85e2-a562-4a7f-8798-c4545ced3f1a", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(8, @"d9f8b147-ff61-4e41-9f4d-7b2db09c02ee", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(9, @"d9f8b147-ff61-4e41-9f4d-7b2db09c02ee", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(10, @"9910b9c9-3065-4bf6-9dda-8bcfb4e9ee20", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(11, @"9910b9c9-3065-4bf6-9dda-8bcfb4e9ee20", 1, false),
                new Microsoft.XLANGs.RuntimeTypes.Location(12, @"3e7ac880-9302-4357-bb6a-7a0743220f41", 1, true),
                new Microsoft.XLANGs.RuntimeTypes.Location(13, @"3e7ac880-9302-4357-bb6a-7a0743220f41", 1, false)};
        // Prebuilt event data for events that carry no message, seven in all: body start, receive
        // start, construct start, send start, delay start, delay end and body end. End events for
        // receive, construct and send are built inside segment1 instead, because they must list
        // their message and, for port operations, name the port.
        public static Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData = {
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Body),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Send),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.Start | Microsoft.XLANGs.RuntimeTypes.Operation.Delay),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Delay),
                new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Body)};
        // One entry per case of segment0 (progress 0 to 4), each an index into __eventLocations.
        // The first three steps map to location 0 (body start), and the commit and done steps map
        // to location 3 (body end).
        public static int[] __progressLocation0 = {
                0,
                0,
                0,
                3,
                3};
        // One entry per case of segment1 (progress 0 to 28), mapping each step to the
        // __eventLocations entry it belongs to. For example, progress 14, the wait for the mock's
        // reply, maps to 8, the start of the mock-response receive. Progress 18, the wait on the
        // timer, maps to 10, the start of the delay.
        public static int[] __progressLocation1 = {
                0,
                0,
                1,
                1,
                2,
                2,
                4,
                4,
                5,
                6,
                6,
                6,
                7,
                8,
                8,
                9,
                10,
                10,
                10,
                10,
                11,
                12,
                12,
                12,
                13,
                3,
                3,
                3,
                3};
        // Indexed by segment number. It must be declared after __progressLocation0 and
        // __progressLocation1, because static initializers run in text order and an earlier
        // position would store two nulls.
        public static int[][] __progressLocations = {
                __progressLocation0,
                __progressLocation1};
        public override Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations
        {
            get
            {
                return __eventLocations;
            }
        }
        public override int[][] ProgressLocations
        {
            get
            {
                return __progressLocations;
            }
        }
        // Two cached objects passed along with the two blocking waits in segment1: index 0 with
        // the wait for the mock's reply in case 14, and index 1 with the wait on the timer in case
        // 18.
        private static Microsoft.XLANGs.Core.CachedObject[] _locations = {
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{7FCA3F33-AA9F-4817-97F5-0979A18D2374}")),
                new Microsoft.XLANGs.Core.CachedObject(new System.Guid("{17094D3D-0DE9-4830-A41D-36C87856AF85}"))};
        // Runs once per type, after all static field initializers. _serviceId and every table
        // above are therefore already set when static state is cached under the service ID.
        static Call2WayMock()
        {
            Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        // Root context, held in _stateMgrs[0]. It owns both subscription wrappers, so they carry
        // over from segment0, where the activation wrapper is made, into segment1, where both are
        // used. Its initial and final segment are both segment 0, and it has no compensation
        // segment (-1).
        [System.SerializableAttribute()]
        public class __Call2WayMock_root_0 : Microsoft.XLANGs.Core.ServiceContext
        {
            /// <summary>
            /// Wrapper for the activation subscription. Segment0 case 0 builds it from
            /// ActivationSubGuids[0], and segment1 case 3 reads it to fetch the activating message.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            /// <summary>
            /// Wrapper for the subscription that the send to the mock hands back in segment1 case
            /// 11. Case 14 waits on it, then destroys it and sets it to null, since only one reply
            /// is expected.
            /// </summary>
            internal Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper1;
            public __Call2WayMock_root_0(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Call2WayMock")
            {
            }
            /// <summary>
            /// Index 0 matches this context's slot in _stateMgrs.
            /// </summary>
            public override int Index
            {
                get
                {
                    return 0;
                }
            }
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[0];
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[0];
                }
            }
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            /// <summary>
            /// On error the root context runs its Finally handling and returns false; the scope
            /// context below follows the same pattern.
            /// </summary>
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        // Scope context for the process body, held in _stateMgrs[1] and run by segment 1. It holds
        // the three Demo messages and the tmpXmlDoc holder, so each lives only as long as this
        // scope.
        [System.SerializableAttribute()]
        public class __Call2WayMock_1 : Microsoft.XLANGs.Core.ExceptionHandlingContext
        {
            /// <summary>
            /// Activating request, received in case 3 and copied into outDemo in case 7, where it
            /// is released.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("inDemo")]
            public __messagetype_LANNORIO_Sample_Processes_Schemas_Demo __inDemo;
            /// <summary>
            /// Request sent to the mock. It is built in case 7 and released in case 12, after the
            /// send's end event is tracked.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("outDemo")]
            public __messagetype_LANNORIO_Sample_Processes_Schemas_Demo __outDemo;
            /// <summary>
            /// Reply from the mock. It is received in case 14, returned unchanged as the GetDemo
            /// response in case 23, and released in case 24.
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("inResponse")]
            public __messagetype_LANNORIO_Sample_Processes_Schemas_Demo __inResponse;
            /// <summary>
            /// Holder for the tmpXmlDoc variable, created in segment1's prologue (case 0).
            /// </summary>
            [Microsoft.XLANGs.Core.UserVariableAttribute("tmpXmlDoc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __tmpXmlDoc;
            public __Call2WayMock_1(Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Call2WayMock")
            {
            }
            /// <summary>
            /// Index 1 matches this context's slot in _stateMgrs.
            /// </summary>
            public override int Index
            {
                get
                {
                    return 1;
                }
            }
            public override bool CombineParentCommit
            {
                get
                {
                    return true;
                }
            }
            /// <summary>
            /// Initial and final segment are both segment 1, the body.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            public override Microsoft.XLANGs.Core.Segment FinalSegment
            {
                get
                {
                    return this._service._segments[1];
                }
            }
            public override int CompensationSegment
            {
                get
                {
                    return -1;
                }
            }
            /// <summary>
            /// Same error handling as the root context: Finally runs, then false is returned.
            /// </summary>
            public override bool OnError()
            {
                this.Finally();
                return false;
            }
        }
        // Predicate group built with the value 1 and holding exactly one test: Property2 must
        // equal the string "2Way". It reads the static _prop field, which is why that field is
        // declared above _predicates0.
        private sealed class PredicateSet0_0 : Microsoft.XLANGs.Core.PredicateGroup
        {
            public PredicateSet0_0() : 
                    base(1)
            {
                this.Add(new Microsoft.XLANGs.Core.FullySpecifiedPredicate(Call2WayMock._prop_LANNORIO_Sample_Processes_Schemas_Property2, Microsoft.XLANGs.Core.PredicateBase.Operators.Equals, "2Way"));
            }
        }
        // Root segment. Case 0 creates both ports and the activation wrapper, case 1 creates the
        // scope context in slot 1, and case 2 starts that scope and returns Blocked. Progress is
        // moved to 3 before StartContext, so the next run of this segment after segment1 finishes
        // lands on case 3. Case 3 finishes the scope and commits the root context, and case 4
        // marks the segment done.
        public Microsoft.XLANGs.Core.StopConditions segment0(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            Microsoft.XLANGs.Core.Segment currentSegment = this._segments[0];
            // Contexts are read back from _stateMgrs on every call, because the method may run
            // several times for one instance and keeps nothing in locals between runs.
            Microsoft.XLANGs.Core.Context currentContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[0]));
            LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_root_0 __rootContext = ((LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_root_0)(this._stateMgrs[0]));
            // Progress is the saved step number. Each case does its work, records the next number,
            // and falls through with goto case. When recording fails the method returns Paused,
            // and the next call resumes at the recorded case rather than repeating earlier steps.
            switch (currentSegment.Progress)
            {
                case 0:
                    this.Demo_2WayFromMock = new LANNORIO.Sample.Processes.Demo_2WayFromMock_PT(0, this);
                    this.Demo_To2WayMock = new LANNORIO.Sample.Processes.Demo_To2WayMock_PT(1, this);
                    // Indexing ActivationSubGuids here requires the static IDs to be assigned with
                    // at least one entry before an instance runs; a null or empty array throws at
                    // this point.
                    __rootContext.__subWrapper0 = new Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0]);
                    // Marks the root prologue done now that the ports and the wrapper exist;
                    // segment1 case 0 does the same for the scope context.
                    currentContext.PrologueCompleted = true;
                    if ((!this.PostProgressInc(currentSegment, currentContext, 1)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    // Creates the scope context after the root prologue, so slot 1 is filled
                    // before StartContext in case 2 and before segment1 reads it.
                    this._stateMgrs[1] = new LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_1(this);
                    if ((!this.PostProgressInc(currentSegment, currentContext, 2)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 2;
                case 2:
                    // Progress is recorded as 3 before StartContext runs, so resuming after this
                    // point does not start the scope a second time.
                    if ((!this.PreProgressInc(currentSegment, currentContext, 3)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Hands control to the scope context, whose InitialSegment is segment 1, and
                    // returns Blocked so this segment waits while the body runs.
                    currentContext.StartContext(currentSegment, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])));
                    return Microsoft.XLANGs.Core.StopConditions.Blocked;
                case 3:
                    // Reached after the body is done: the scope context's Finally runs first, then
                    // the root context commits.
                    if ((!this.PreProgressInc(currentSegment, currentContext, 4)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])).Finally();
                    currentContext.OnCommit();
                    goto case 4;
                case 4:
                    // Marks segment 0 done. The switch then exits and Completed is returned, and
                    // any call with Progress already at 4 lands here directly.
                    currentSegment.SegmentDone();
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        // Body of the process, run in the scope context. Cases 1–4 receive the activating request,
        // and 6–8 construct outDemo as a copy. Cases 9–12 send it to the mock after preparing a
        // pending commit, and 13–15 wait for and receive the reply. Cases 16–20 post and wait on a
        // five-second timer. Cases 21–24 send the reply as the GetDemo response after a second
        // pending commit, and 25–28 close the body, commit and notify segment 0.
        public Microsoft.XLANGs.Core.StopConditions segment1(Microsoft.XLANGs.Core.StopConditions stopOn)
        {
            // envelope and eventData start null on every call; each case that uses them assigns
            // them first, so nothing depends on values from an earlier run.
            Microsoft.XLANGs.Core.Envelope envelope = null;
            Microsoft.XLANGs.RuntimeTypes.EventData eventData = null;
            Microsoft.XLANGs.Core.Segment currentSegment = this._segments[1];
            // The scope context in slot 1 serves both as a plain Context for progress and commit
            // calls and, cast to __Call2WayMock_1, as access to its message fields. Segment0 case
            // 1 fills that slot before this segment can start.
            Microsoft.XLANGs.Core.Context currentContext = ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1]));
            LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_1 currentLocalContext = ((LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_1)(this._stateMgrs[1]));
            LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_root_0 __rootContext = ((LANNORIO.Sample.Processes.Call2WayMock.__Call2WayMock_root_0)(this._stateMgrs[0]));
            // Each stop point returns one of several values. It returns Paused when the next step
            // cannot be recorded, and Blocked when a message, timer or commit preparation is not
            // ready. It returns InBreakpoint under a debugger after a tracking event, or an
            // outgoing-message stop when the caller asked for one in stopOn.
            switch (currentSegment.Progress)
            {
                case 0:
                    // Creates the tmpXmlDoc holder during this scope's prologue, before any body
                    // step runs.
                    currentLocalContext.__tmpXmlDoc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                    currentContext.PrologueCompleted = true;
                    if ((!this.PostProgressInc(currentSegment, currentContext, 1)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 1;
                case 1:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 2)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Fires the body start event (location 0 with Start|Body). Under a debugger
                    // the method returns InBreakpoint here and after every later tracking event.
                    // Progress is already on the next step, so resuming continues past the event
                    // instead of firing it again.
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[0], Call2WayMock.__eventData[0], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 2;
                case 2:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 3)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the activating receive shape (location 1 with Start|Receive).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[1], Call2WayMock.__eventData[1], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 3;
                case 3:
                    // Fetches the activating message through the activation subscription. It
                    // returns Blocked if none is available yet, leaving Progress at 3 so the next
                    // call tries again.
                    if ((!this.Demo_2WayFromMock.GetMessageId(__rootContext.__subWrapper0.getSubscription(this), currentSegment, currentContext, out envelope)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Releases any earlier inDemo reference before replacing it, so a reference
                    // taken on an earlier pass through this case is not left held.
                    if ((currentLocalContext.__inDemo != null))
                    {
                        currentLocalContext.UnrefMessage(currentLocalContext.__inDemo);
                    }
                    // Creates inDemo in the scope context and takes a reference to it before
                    // ReceiveMessage fills it from the envelope.
                    currentLocalContext.__inDemo = new __messagetype_LANNORIO_Sample_Processes_Schemas_Demo("inDemo", currentLocalContext);
                    currentLocalContext.RefMessage(currentLocalContext.__inDemo);
                    this.Demo_2WayFromMock.ReceiveMessage(0, envelope, currentLocalContext.__inDemo, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), currentSegment);
                    if ((!this.PostProgressInc(currentSegment, currentContext, 4)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 4;
                case 4:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 5)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Builds the end-of-receive event here rather than using __eventData, because
                    // it must list inDemo and name the receiving port.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData.Messages.Add(currentLocalContext.__inDemo);
                    eventData.PortName = "Demo_2WayFromMock";
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[2], eventData, this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 5;
                case 5:
                    currentLocalContext.__tmpXmlDoc.UnderlyingXmlDocument = new System.Xml.XmlDocument();
                    if ((currentLocalContext != null))
                    {
                        currentLocalContext.__tmpXmlDoc = null;
                    }
                    if ((!this.PostProgressInc(currentSegment, currentContext, 6)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 6;
                case 6:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 7)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the construct shape (location 4 with Start|Construct).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[4], Call2WayMock.__eventData[2], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 7;
                case 7:
                    // Carries out the assignment outDemo = inDemo: a new Demo message named
                    // outDemo copies inDemo's content. CopyFrom must run before inDemo is
                    // released, and inDemo is released right away because no later step reads it.
                    __messagetype_LANNORIO_Sample_Processes_Schemas_Demo constructedDemo = new __messagetype_LANNORIO_Sample_Processes_Schemas_Demo("outDemo", currentLocalContext);
                    constructedDemo.CopyFrom(currentLocalContext.__inDemo);
                    if ((currentLocalContext != null) && (currentLocalContext.__inDemo != null))
                    {
                        currentLocalContext.UnrefMessage(currentLocalContext.__inDemo);
                        currentLocalContext.__inDemo = null;
                    }
                    // Drops any earlier outDemo before storing the new one, then references it and
                    // reports its construction complete.
                    if ((currentLocalContext.__outDemo != null))
                    {
                        currentLocalContext.UnrefMessage(currentLocalContext.__outDemo);
                    }
                    currentLocalContext.__outDemo = constructedDemo;
                    currentLocalContext.RefMessage(currentLocalContext.__outDemo);
                    currentLocalContext.__outDemo.ConstructionCompleteEvent(false);
                    if ((!this.PostProgressInc(currentSegment, currentContext, 8)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 8;
                case 8:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 9)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End-of-construct event, listing the finished outDemo.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                    eventData.Messages.Add(currentLocalContext.__outDemo);
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[5], eventData, this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 9;
                case 9:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 10)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the send to the mock (location 6 with Start|Send).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[6], Call2WayMock.__eventData[3], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 10;
                case 10:
                    // Prepares a pending commit before the send. If that is not possible yet, the
                    // method returns Blocked and retries from case 10.
                    if ((!currentContext.PrepareToPendingCommit(currentSegment)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(currentSegment, currentContext, 11)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 11;
                case 11:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 12)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends outDemo as the SubmitMessage request and stores the returned reply
                    // subscription in the root context's __subWrapper1, where case 14 can still
                    // reach it after a pause. If the caller asked to stop on outgoing requests,
                    // the method returns OutgoingRqst with Progress already at 12.
                    this.Demo_To2WayMock.SendMessage(0, currentLocalContext.__outDemo, null, null, out __rootContext.__subWrapper1, currentContext, currentSegment);
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingRqst) != 0))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingRqst;
                    }
                    goto case 12;
                case 12:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 13)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End-of-send event listing outDemo and the mock port. outDemo is released
                    // right after, since nothing later reads it.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    eventData.Messages.Add(currentLocalContext.__outDemo);
                    eventData.PortName = "Demo_To2WayMock";
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[7], eventData, this._stateMgrs[1].TrackDataStream);
                    if ((currentLocalContext != null) && (currentLocalContext.__outDemo != null))
                    {
                        currentLocalContext.UnrefMessage(currentLocalContext.__outDemo);
                        currentLocalContext.__outDemo = null;
                    }
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 13;
                case 13:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 14)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the mock-response receive, reusing the Start|Receive event data.
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[8], Call2WayMock.__eventData[1], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 14;
                case 14:
                    // Waits on the reply subscription from case 11, passing _locations[0]; returns
                    // Blocked until the mock answers.
                    if ((!this.Demo_To2WayMock.GetMessageId(__rootContext.__subWrapper1.getSubscription(this), currentSegment, currentContext, out envelope, Call2WayMock._locations[0])))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    // Destroys the reply subscription once its single message has arrived and
                    // clears the field, so no later pass waits on it again.
                    if ((__rootContext != null))
                    {
                        if ((__rootContext.__subWrapper1 != null))
                        {
                            __rootContext.__subWrapper1.Destroy(this, __rootContext);
                            __rootContext.__subWrapper1 = null;
                        }
                    }
                    if ((currentLocalContext.__inResponse != null))
                    {
                        currentLocalContext.UnrefMessage(currentLocalContext.__inResponse);
                    }
                    // The reply becomes inResponse, which is referenced and then filled from the
                    // envelope. The mock port is then closed and nulled, because the exchange with
                    // the mock is finished.
                    currentLocalContext.__inResponse = new __messagetype_LANNORIO_Sample_Processes_Schemas_Demo("inResponse", currentLocalContext);
                    currentLocalContext.RefMessage(currentLocalContext.__inResponse);
                    this.Demo_To2WayMock.ReceiveMessage(0, envelope, currentLocalContext.__inResponse, null, ((Microsoft.XLANGs.Core.Context)(this._stateMgrs[1])), currentSegment);
                    if ((this.Demo_To2WayMock != null))
                    {
                        this.Demo_To2WayMock.Close(currentLocalContext, currentSegment);
                        this.Demo_To2WayMock = null;
                    }
                    if ((!this.PostProgressInc(currentSegment, currentContext, 15)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 15;
                case 15:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 16)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End-of-receive event, listing inResponse and the mock port.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                    eventData.Messages.Add(currentLocalContext.__inResponse);
                    eventData.PortName = "Demo_To2WayMock";
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[9], eventData, this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 16;
                case 16:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 17)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the delay shape (location 10 with Start|Delay).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[10], Call2WayMock.__eventData[4], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 17;
                case 17:
                    // Posts a timer due five seconds after the current UTC time and saves its ID
                    // in __timeout0__. If this step runs at time T, the wait in case 18 cannot end
                    // before T plus five seconds. The caller's response therefore always trails
                    // the mock's reply by at least that long.
                    __timeout0__ = currentContext.PostTimeout(System.DateTime.UtcNow.Add(new System.TimeSpan(0, 0, 5)));
                    if ((!this.PostProgressInc(currentSegment, currentContext, 18)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 18;
                case 18:
                    // Waits for the timer's message through its subscription, passing
                    // _locations[1]; returns Blocked until the timer fires.
                    if ((!Microsoft.XLANGs.Core.PortBase.GetMessageIdForSubscription(this.LookupSubscription(__timeout0__), currentSegment, currentContext, out envelope, Call2WayMock._locations[1])))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(currentSegment, currentContext, 19)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 19;
                case 19:
                    // Removes the timer subscription once it has fired, so it does not remain
                    // after the wait.
                    this.DeleteTimeout(this.LookupSubscription(__timeout0__));
                    if ((!this.PostProgressInc(currentSegment, currentContext, 20)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 20;
                case 20:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 21)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End of the delay shape (location 11 with End|Delay).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[11], Call2WayMock.__eventData[5], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 21;
                case 21:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 22)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Start of the response send shape (location 12 with Start|Send).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[12], Call2WayMock.__eventData[3], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 22;
                case 22:
                    // Second pending-commit preparation, this time before the response send, with
                    // the same Blocked-and-retry rule as case 10.
                    if ((!currentContext.PrepareToPendingCommit(currentSegment)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(currentSegment, currentContext, 23)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 23;
                case 23:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 24)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Sends inResponse, the mock's reply unchanged, as the response to the
                    // original GetDemo request, flagged NextActivityPersists. The implemented port
                    // is then closed and nulled. If stopOn includes OutgoingResp, the method
                    // returns that value with Progress already at 24.
                    this.Demo_2WayFromMock.SendMessage(0, currentLocalContext.__inResponse, null, null, currentLocalContext, currentSegment, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                    if ((this.Demo_2WayFromMock != null))
                    {
                        this.Demo_2WayFromMock.Close(currentLocalContext, currentSegment);
                        this.Demo_2WayFromMock = null;
                    }
                    if (((stopOn & Microsoft.XLANGs.Core.StopConditions.OutgoingResp) != 0))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.OutgoingResp;
                    }
                    goto case 24;
                case 24:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 25)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // End-of-send event listing inResponse and the caller's port. inResponse is
                    // then released, the last message this scope still holds.
                    eventData = new Microsoft.XLANGs.RuntimeTypes.EventData(Microsoft.XLANGs.RuntimeTypes.Operation.End | Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                    eventData.Messages.Add(currentLocalContext.__inResponse);
                    eventData.PortName = "Demo_2WayFromMock";
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[13], eventData, this._stateMgrs[1].TrackDataStream);
                    if ((currentLocalContext != null) && (currentLocalContext.__inResponse != null))
                    {
                        currentLocalContext.UnrefMessage(currentLocalContext.__inResponse);
                        currentLocalContext.__inResponse = null;
                    }
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 25;
                case 25:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 26)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Body end event (location 3 with End|Body).
                    this.Tracker.FireEvent(Call2WayMock.__eventLocations[3], Call2WayMock.__eventData[6], this._stateMgrs[1].TrackDataStream);
                    if (this.IsDebugged)
                    {
                        return Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                    }
                    goto case 26;
                case 26:
                    // Cleans up the scope and prepares its commit. If it is not ready, the method
                    // returns Blocked and retries this case.
                    if ((!currentContext.CleanupAndPrepareToCommit(currentSegment)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Blocked;
                    }
                    if ((!this.PostProgressInc(currentSegment, currentContext, 27)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    goto case 27;
                case 27:
                    if ((!this.PreProgressInc(currentSegment, currentContext, 28)))
                    {
                        return Microsoft.XLANGs.Core.StopConditions.Paused;
                    }
                    // Commits the scope context.
                    currentContext.OnCommit();
                    goto case 28;
                case 28:
                    // Marks segment 1 done and notifies segment 0 through PredecessorDone. Segment
                    // 0 then continues at case 3, where it finishes the scope and commits the root
                    // context.
                    currentSegment.SegmentDone();
                    this._segments[0].PredecessorDone(this);
                    break;
            }
            return Microsoft.XLANGs.Core.StopConditions.Completed;
        }
    }
}
