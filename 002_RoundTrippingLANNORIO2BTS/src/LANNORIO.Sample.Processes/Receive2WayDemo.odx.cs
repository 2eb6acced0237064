/*
 * Runs a request-response exchange as an XLANG orchestration service. An incoming Demo message
 * whose Property1 equals "2WayDemo" starts an instance, and the same port sends back a two-part
 * reply. The static constructor builds the shared tables (service id, predicates, port info,
 * tracking locations and progress maps), and the runtime reads them through the overridden
 * properties. ConstructorHelper wires two segment methods to two contexts per instance. segment0
 * runs in the root context: it opens the port, creates the scope context, and blocks while
 * segment1 receives, constructs and sends inside that scope. segment1 then wakes segment0 so it
 * can finish and commit.
 */
namespace LANNORIO.Sample.Processes {
    
    
    /// <summary>
    ///This class is used to encapsulate Receive2WayDemo
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::Microsoft.XLANGs.BaseTypes.ServiceCallTreeAttribute(new global::System.Type[] {
    }, new global::System.Type[] {
    }, new global::System.Type[] {
    })]
    [global::Microsoft.XLANGs.BaseTypes.ServiceAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal, global::Microsoft.XLANGs.BaseTypes.EXLangSServiceInfo.eNone)]
    [global::Microsoft.XLANGs.BaseTypes.StaticSubscriptionAttribute(0, "Mock2Way_FromLANNORIO", "Get2WayDemo", 0, -1, true)]
    [global::Microsoft.XLANGs.BaseTypes.ActivationPredicateAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.AND, new bool[] {
            true}, new global::System.Type[] {
            typeof(global::LANNORIO.Sample.Processes.Schemas.Property1)}, new Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator[] {
            global::Microsoft.XLANGs.BaseTypes.EXLangPredicateOperator.Equals}, new object[] {
            "2WayDemo"})]
    [global::Microsoft.XLANGs.BaseTypes.BPELExportableAttribute(false)]
    [global::Microsoft.XLANGs.BaseTypes.ServicePortsAttribute(new global::Microsoft.XLANGs.BaseTypes.EXLangSParameter[] {
            global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.ePort | global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements}, new System.Type[] {
            typeof(LANNORIO.Sample.Processes.Demo2Way_FromLANNORIO_PT)}, new string[] {
            "Mock2Way_FromLANNORIO"}, new System.Type[] {
            null})]
    internal sealed partial class Receive2WayDemo : Microsoft.BizTalk.XLANGs.BTXEngine.BTXService {
        
        // Implementing end of the request-response port that carries both the request and the
        // reply. segment0 creates it at progress 0, and segment1 closes it and sets it to null
        // right after the reply is sent. The static constructor looks this field up by reflection
        // under its exact name with NonPublic instance flags, so renaming it or making it public
        // leaves the PortInfo without its field.
        [global::Microsoft.XLANGs.BaseTypes.PortAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSParameter.eImplements)]
        [global::Microsoft.XLANGs.Core.UserVariableAttribute("Mock2Way_FromLANNORIO")]
        [global::Microsoft.XLANGs.BaseTypes.LogicalBindingAttribute()]
        internal LANNORIO.Sample.Processes.Demo2Way_FromLANNORIO_PT Mock2Way_FromLANNORIO;
        
        // Static copy of the eInternal access level also given in the ServiceAttribute on the
        // class; keep the two in step if the access changes.
        public static readonly global::Microsoft.XLANGs.BaseTypes.EXLangSAccess __access = global::Microsoft.XLANGs.BaseTypes.EXLangSAccess.eInternal;
        
        public static readonly bool __execable = false;
        
        // Set once in the static constructor from a hash of this type, then returned by UUID and
        // ServiceId. It is static, so every instance reports the same id.
        private static global::System.Guid _serviceId;
        
        // Symbol data for tracking. The ProcessFlow tree nests the receive shape (with its
        // predicate), the construct shape (with its message reference and assignment) and the send
        // shape under the root. Each TrkMetadata entry ties one shape id to the message parts it
        // touches, for example outDemo's MainPart and Part2 for both construct and send. The shape
        // ids here are the same ones used in __eventLocations, so changing one side without the
        // other breaks the match between tracking events and shapes.
        private const string _symInfo = "\n<XsymFile>\n<ProcessFlow xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>      <shapeType>RootShape</shapeType>      <ShapeID>38df6aaf-3c10-45ea-9ec7-4b47bd343b95</ShapeID>      \n" +
            "<children>                          \n" +
            "<ShapeInfo>      <shapeType>ReceiveShape</shapeType>      <ShapeID>7737a538-2a26-43e4-8b44-31f6b4a95dd1</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Rcv request</shapeText>                  \n" +
            "<children>                          \n" +
            "<ShapeInfo>      <shapeType>DNFPredicateShape</shapeType>      <ShapeID>c20e63a6-dd34-435d-8fe1-7b023b5e92f5</ShapeID>      <ParentLink>Receive_DNFPredicate</ParentLink>                  \n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            \n" +
            "<ShapeInfo>      <shapeType>ConstructShape</shapeType>      <ShapeID>5c69ba66-de28-4a80-8626-d5819468cf9e</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Build output</shapeText>                  \n" +
            "<children>                          \n" +
            "<ShapeInfo>      <shapeType>MessageRefShape</shapeType>      <ShapeID>a5521dae-fc43-46ab-96eb-e13928b32125</ShapeID>      <ParentLink>Construct_MessageRef</ParentLink>                  \n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                            \n" +
            "<ShapeInfo>      <shapeType>MessageAssignmentShape</shapeType>      <ShapeID>332f529b-dd4b-4b47-8708-17558c98c7cd</ShapeID>      <ParentLink>ComplexStatement_Statement</ParentLink>                <shapeText>Copy input</shapeText>                  \n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ShapeInfo>\n" +
            "                            \n" +
            "<ShapeInfo>      <shapeType>SendShape</shapeType>      <ShapeID>f02cd745-0178-4fa5-bd27-5ee5627c9abd</ShapeID>      <ParentLink>ServiceBody_Statement</ParentLink>                <shapeText>Send response</shapeText>                  \n" +
            "<children>                </children>\n" +
            "  </ShapeInfo>\n" +
            "                  </children>\n" +
            "  </ProcessFlow><Metadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<ActionName>'Receive2WayDemo'</ActionName><IsAtomic>0</IsAtomic><Line>164</Line><Position>14</Position><ShapeID>'e211a116-cb8b-44e7-a052-0de295aa0001'</ShapeID>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>174</Line><Position>78</Position><ShapeID>'7737a538-2a26-43e4-8b44-31f6b4a95dd1'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>inDemo</name><part>part</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>177</Line><Position>13</Position><ShapeID>'5c69ba66-de28-4a80-8626-d5819468cf9e'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>outDemo</name><part>MainPart</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>outDemo</name><part>Part2</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "\n" +
            "<TrkMetadata>\n" +
            "<Line>186</Line><Position>13</Position><ShapeID>'f02cd745-0178-4fa5-bd27-5ee5627c9abd'</ShapeID>\n" +
            "<Messages>\n" +
            "\t<MsgInfo><name>outDemo</name><part>MainPart</part><schema>LANNORIO.Sample.Processes.Schemas.Demo</schema><direction>Out</direction></MsgInfo>\n" +
            "\t<MsgInfo><name>outDemo</name><part>Part2</part><schema>Microsoft.XLANGs.BaseTypes.Any</schema><direction>Out</direction></MsgInfo>\n" +
            "</Messages>\n" +
            "</TrkMetadata>\n" +
            "</Metadata>\n" +
            "</XsymFile>";
        
        // Object model of the process, returned by odXml. It declares Demo_MMT with a body part
        // MainPart of the Demo schema and a second part Part2 of XmlDocument. It also declares the
        // synchronous port type with one RequestResponse operation Get2WayDemo (request Demo,
        // response Demo_MMT) and the service body: an activating receive filtered on Property1, a
        // construct whose assignment expression is the same work segment1 does at progress 7, and
        // the send of outDemo as the response.
        private const string _symODXML = "\n<?xml version='1.0' encoding='utf-8' standalone='yes'?>\n" +
            "<om:MetaModel MajorVersion='1' MinorVersion='3' Core='2b131234-7959-458d-834f-2dc0769ce683' ScheduleModel='66366196-361d-448d-976f-cab5e87496d2' xmlns:om='http://schemas.microsoft.com/BizTalk/2003/DesignerData'>\n" +
            "    <om:Element Type='Module' OID='f4e7b43f-c0ec-403d-8bfd-94ec38f07f41' LowerBound='1.1' HigherBound='43.1'>\n" +
            "        <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "        <om:Property Name='Name' Value='LANNORIO.Sample.Processes' />\n" +
            "        <om:Property Name='Signal' Value='False' />\n" +
            "        <om:Element Type='MultipartMessageType' OID='368a4a54-6f10-43df-89fb-3b1ec7af0de0' ParentLink='Module_MessageType' LowerBound='4.1' HigherBound='9.1'>\n" +
            "            <om:Property Name='TypeModifier' Value='Internal' />\n" +
            "            <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "            <om:Property Name='Name' Value='Demo_MMT' />\n" +
            "            <om:Property Name='Signal' Value='True' />\n" +
            "            <om:Element Type='PartDeclaration' OID='b9c814f3-3835-4dcd-b570-aa4a9a2f5656' ParentLink='MultipartMessageType_PartDeclaration' LowerBound='6.1' HigherBound='7.1'>\n" +
            "                <om:Property Name='ClassName' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                <om:Property Name='IsBodyPart' Value='True' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='MainPart' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='PartDeclaration' OID='7b1d0f02-0d28-497c-9296-03993220f99e' ParentLink='MultipartMessageType_PartDeclaration' LowerBound='7.1' HigherBound='8.1'>\n" +
            "                <om:Property Name='ClassName' Value='System.Xml.XmlDocument' />\n" +
            "                <om:Property Name='IsBodyPart' Value='False' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='Part2' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type='PortType' OID='1342c6b4-5568-4e39-bff7-95f629f5c3d5' ParentLink='Module_PortType' LowerBound='9.1' HigherBound='16.1'>\n" +
            "            <om:Property Name='Synchronous' Value='True' />\n" +
            "            <om:Property Name='TypeModifier' Value='Internal' />\n" +
            "            <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "            <om:Property Name='Name' Value='Demo2Way_FromLANNORIO_PT' />\n" +
            "            <om:Property Name='Signal' Value='True' />\n" +
            "            <om:Element Type='OperationDeclaration' OID='ba753f44-30d9-48d3-8d07-29536e850fdb' ParentLink='PortType_OperationDeclaration' LowerBound='11.1' HigherBound='15.1'>\n" +
            "                <om:Property Name='OperationType' Value='RequestResponse' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='Get2WayDemo' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "                <om:Element Type='MessageRef' OID='0e452507-992c-4438-875d-fd811c7098a9' ParentLink='OperationDeclaration_ResponseMessageRef' LowerBound='13.27' HigherBound='13.35'>\n" +
            "                    <om:Property Name='Ref' Value='LANNORIO.Sample.Processes.Demo_MMT' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Response' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='MessageRef' OID='ffe84b24-f9d1-4c22-b831-8206e598d545' ParentLink='OperationDeclaration_RequestMessageRef' LowerBound='13.13' HigherBound='13.25'>\n" +
            "                    <om:Property Name='Ref' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Request' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "        <om:Element Type='ServiceDeclaration' OID='9423d3c0-0f9f-48a3-8912-8df527b8a574' ParentLink='Module_ServiceDeclaration' LowerBound='16.1' HigherBound='42.1'>\n" +
            "            <om:Property Name='InitializedTransactionType' Value='False' />\n" +
            "            <om:Property Name='IsInvokable' Value='False' />\n" +
            "            <om:Property Name='TypeModifier' Value='Internal' />\n" +
            "            <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "            <om:Property Name='Name' Value='Receive2WayDemo' />\n" +
            "            <om:Property Name='Signal' Value='False' />\n" +
            "            <om:Element Type='VariableDeclaration' OID='85168e83-1b2a-4260-b863-d8d2f2340f13' ParentLink='ServiceDeclaration_VariableDeclaration' LowerBound='23.1' HigherBound='24.1'>\n" +
            "                <om:Property Name='UseDefaultConstructor' Value='True' />\n" +
            "                <om:Property Name='Type' Value='System.Xml.XmlDocument' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='tmpXmlDoc' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='MessageDeclaration' OID='efe29e62-111b-4f48-9308-485610a35e1d' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='21.1' HigherBound='22.1'>\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Demo_MMT' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='outDemo' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='MessageDeclaration' OID='d08f58e4-a406-469f-a37a-3739f691906e' ParentLink='ServiceDeclaration_MessageDeclaration' LowerBound='22.1' HigherBound='23.1'>\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Schemas.Demo' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='inDemo' />\n" +
            "                <om:Property Name='Signal' Value='True' />\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='ServiceBody' OID='38df6aaf-3c10-45ea-9ec7-4b47bd343b95' ParentLink='ServiceDeclaration_ServiceBody'>\n" +
            "                <om:Property Name='Signal' Value='False' />\n" +
            "                <om:Element Type='Receive' OID='7737a538-2a26-43e4-8b44-31f6b4a95dd1' ParentLink='ServiceBody_Statement' LowerBound='26.1' HigherBound='29.1'>\n" +
            "                    <om:Property Name='Activate' Value='True' />\n" +
            "                    <om:Property Name='PortName' Value='Mock2Way_FromLANNORIO' />\n" +
            "                    <om:Property Name='MessageName' Value='inDemo' />\n" +
            "                    <om:Property Name='OperationName' Value='Get2WayDemo' />\n" +
            "                    <om:Property Name='OperationMessageName' Value='Request' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Rcv request' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                    <om:Element Type='DNFPredicate' OID='c20e63a6-dd34-435d-8fe1-7b023b5e92f5' ParentLink='Receive_DNFPredicate'>\n" +
            "                        <om:Property Name='LHS' Value='LANNORIO.Sample.Processes.Schemas.Property1' />\n" +
            "                        <om:Property Name='RHS' Value='&quot;2WayDemo&quot;' />\n" +
            "                        <om:Property Name='Grouping' Value='AND' />\n" +
            "                        <om:Property Name='Operator' Value='Equals' />\n" +
            "                        <om:Property Name='Signal' Value='False' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Construct' OID='5c69ba66-de28-4a80-8626-d5819468cf9e' ParentLink='ServiceBody_Statement' LowerBound='29.1' HigherBound='38.1'>\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Build output' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                    <om:Element Type='MessageRef' OID='a5521dae-fc43-46ab-96eb-e13928b32125' ParentLink='Construct_MessageRef' LowerBound='30.23' HigherBound='30.30'>\n" +
            "                        <om:Property Name='Ref' Value='outDemo' />\n" +
            "                        <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                        <om:Property Name='Signal' Value='False' />\n" +
            "                    </om:Element>\n" +
            "                    <om:Element Type='MessageAssignment' OID='332f529b-dd4b-4b47-8708-17558c98c7cd' ParentLink='ComplexStatement_Statement' LowerBound='32.1' HigherBound='37.1'>\n" +
            "                        <om:Property Name='Expression' Value='tmpXmlDoc.LoadXml(&quot;&lt;SomeDoc&gt;&lt;Field1&gt;Value1&lt;/Field1&gt;&lt;/SomeDoc&gt;&quot;);&#xD;&#xA;&#xD;&#xA;outDemo.MainPart = inDemo;&#xD;&#xA;outDemo.Part2 = tmpXmlDoc;' />\n" +
            "                        <om:Property Name='ReportToAnalyst' Value='False' />\n" +
            "                        <om:Property Name='Name' Value='Copy input' />\n" +
            "                        <om:Property Name='Signal' Value='False' />\n" +
            "                    </om:Element>\n" +
            "                </om:Element>\n" +
            "                <om:Element Type='Send' OID='f02cd745-0178-4fa5-bd27-5ee5627c9abd' ParentLink='ServiceBody_Statement' LowerBound='38.1' HigherBound='40.1'>\n" +
            "                    <om:Property Name='PortName' Value='Mock2Way_FromLANNORIO' />\n" +
            "                    <om:Property Name='MessageName' Value='outDemo' />\n" +
            "                    <om:Property Name='OperationName' Value='Get2WayDemo' />\n" +
            "                    <om:Property Name='OperationMessageName' Value='Response' />\n" +
            "                    <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                    <om:Property Name='Name' Value='Send response' />\n" +
            "                    <om:Property Name='Signal' Value='True' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "            <om:Element Type='PortDeclaration' OID='23c5e111-3cda-47d8-bc09-66c0ba253015' ParentLink='ServiceDeclaration_PortDeclaration' LowerBound='19.1' HigherBound='21.1'>\n" +
            "                <om:Property Name='PortModifier' Value='Implements' />\n" +
            "                <om:Property Name='Orientation' Value='Left' />\n" +
            "                <om:Property Name='PortIndex' Value='-1' />\n" +
            "                <om:Property Name='IsWebPort' Value='False' />\n" +
            "                <om:Property Name='OrderedDelivery' Value='False' />\n" +
            "                <om:Property Name='DeliveryNotification' Value='None' />\n" +
            "                <om:Property Name='Type' Value='LANNORIO.Sample.Processes.Demo2Way_FromLANNORIO_PT' />\n" +
            "                <om:Property Name='ParamDirection' Value='In' />\n" +
            "                <om:Property Name='ReportToAnalyst' Value='True' />\n" +
            "                <om:Property Name='Name' Value='Mock2Way_FromLANNORIO' />\n" +
            "                <om:Property Name='Signal' Value='False' />\n" +
            "                <om:Element Type='LogicalBindingAttribute' OID='84add895-1d7a-4469-bca8-c571e5ca45d9' ParentLink='PortDeclaration_CLRAttribute' LowerBound='19.1' HigherBound='20.1'>\n" +
            "                    <om:Property Name='Signal' Value='False' />\n" +
            "                </om:Element>\n" +
            "            </om:Element>\n" +
            "        </om:Element>\n" +
            "    </om:Element>\n" +
            "</om:MetaModel>\n";

        // Activation subscription ids, shared by all instances and written only through the
        // ActivationSubGuids setter. segment0 reads element 0, so this array must hold at least
        // one id before the first instance runs. volatile makes a value stored by one thread
        // visible to a thread that reads it later.
        private static volatile global::System.Guid[] _activationSubIds;
        
        // Single lock object shared by every instance and handed out through StaleStateLock.
        private static object _lockIdentity = new object();
        
        // Stays null because the service declares no correlation sets; CorrelationTypes returns
        // this value as is.
        private static global::Microsoft.XLANGs.Core.CorrelationType[] _correlationTypes = null;
        
        // Holds nothing until the ConvoySetGuids setter stores ids; like the other static fields,
        // it is shared across all instances.
        private static global::System.Guid[] _convoySetIds;
        
        // One Property1 instance reused as the left-hand side of the activation predicate in
        // PredicateSet0_0. The predicate class reads it through the outer type, so it has to exist
        // before the static constructor builds _predicates0; its field initializer runs first for
        // that reason.
        private static global::LANNORIO.Sample.Processes.Schemas.Property1 _prop_LANNORIO_Sample_Processes_Schemas_Property1 = new global::LANNORIO.Sample.Processes.Schemas.Property1();
        
        // Activation predicate groups, built once in the static constructor with a single
        // PredicateSet0_0 and passed on through StaticSubscriptionsInformation.
        private static global::Microsoft.XLANGs.Core.PredicateGroup[] _predicates0;
        
        // One PortInfo per port; this service has one, so index 0 is the only valid index.
        // PortInformation, PortsInformation and StaticSubscriptionsInformation all read it.
        public static global::Microsoft.XLANGs.Core.PortInfo[] _portInfo;
        
        // Tracking locations indexed by the first argument of each Location. segment1 passes them
        // to FireEvent, and the progress maps below point into them.
        public static global::Microsoft.XLANGs.RuntimeTypes.Location[] __eventLocations;
        
        // Fixed EventData for the start of the body, receive, construct and send steps and for the
        // end of the body. The end events of receive, construct and send are built on the spot
        // instead, because they carry a message.
        public static global::Microsoft.XLANGs.RuntimeTypes.EventData[] __eventData;
        
        // Progress map for segment0, read through __progressLocations.
        public static int[] __progressLocation0;
        
        // Progress map for segment1, read through __progressLocations.
        public static int[] __progressLocation1;
        
        // Progress maps ordered by segment index, so entry 0 belongs to segment0 and entry 1 to
        // segment1.
        public static int[][] __progressLocations;
        
        // Empty body that only carries the CallCompensationAttribute, which lists no compensation
        // targets.
        [global::Microsoft.XLANGs.BaseTypes.CallCompensationAttribute(global::Microsoft.XLANGs.BaseTypes.EXLangSCallCompensationInfo.eNone, new string[] {
        }, new string[] {
        })]
        public static void __bodyProxy() {
        }
        
        // Static view of the service id, available without an instance.
        public static System.Guid UUID {
            get {
                return _serviceId;
            }
        }
        
        // Returns UUID, so the instance view and the static view of the id always agree.
        public override System.Guid ServiceId {
            get {
                return UUID;
            }
        }
        
        // Backed by the shared static _activationSubIds, so a value set through any instance is
        // seen by all of them.
        protected override System.Guid[] ActivationSubGuids {
            get {
                return _activationSubIds;
            }
            set {
                _activationSubIds = value;
            }
        }
        
        // Every instance returns the same static lock, so code locking on it serializes across
        // instances of this service, not per instance.
        protected override object StaleStateLock {
            get {
                return _lockIdentity;
            }
        }

        // Always true: the first receive in the body activates the service (Activate True in
        // _symODXML), which is why segment0 builds a subscription wrapper.
        protected override bool HasActivation {
            get {
                return true;
            }
        }
        
        // Builds every shared table once per type, in this order, before any instance runs.
        // CacheStaticState is called last so that it sees the finished service id, predicates,
        // port info and tracking tables.
        static Receive2WayDemo() {
            // The id comes from hashing this type, so it stays the same as long as the type does.
            _serviceId = global::Microsoft.XLANGs.Core.HashHelper.HashServiceType(typeof(Receive2WayDemo));
            // Exactly one predicate group, matching the single activating receive.
            _predicates0 = new global::Microsoft.XLANGs.Core.PredicateGroup[1] {
                    new Receive2WayDemo.PredicateSet0_0()};
            // Describes the only port: its one operation Get2WayDemo, the instance field found by
            // reflection, implements polarity to match the PortAttribute, and a port hash built
            // from this type and the port name. If GetField cannot find the field it passes null
            // here, so the field name and this string must match.
            _portInfo = new global::Microsoft.XLANGs.Core.PortInfo[1] {
                    new global::Microsoft.XLANGs.Core.PortInfo(new global::Microsoft.XLANGs.Core.OperationInfo[1] {
                                    global::LANNORIO.Sample.Processes.Demo2Way_FromLANNORIO_PT.Get2WayDemo}, typeof(Receive2WayDemo).GetField("Mock2Way_FromLANNORIO", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), global::Microsoft.XLANGs.BaseTypes.Polarity.implements, false, global::Microsoft.XLANGs.Core.HashHelper.HashPort(typeof(Receive2WayDemo), "Mock2Way_FromLANNORIO"), null)};
            // Eight locations in begin/end pairs: 0 and 3 for the body, 1 and 2 for the receive
            // shape, 4 and 5 for the construct shape, and 6 and 7 for the send shape. The boolean
            // is true on each location that segment1 fires with a Start event and false on the
            // matching end.
            __eventLocations = new global::Microsoft.XLANGs.RuntimeTypes.Location[8] {
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(0, "00000000-0000-0000-0000-000000000000", 1, true),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(1, "7737a538-2a26-43e4-8b44-31f6b4a95dd1", 1, true),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(2, "7737a538-2a26-43e4-8b44-31f6b4a95dd1", 1, false),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(3, "00000000-0000-0000-0000-000000000000", 1, false),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(4, "5c69ba66-de28-4a80-8626-d5819468cf9e", 1, true),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(5, "5c69ba66-de28-4a80-8626-d5819468cf9e", 1, false),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(6, "f02cd745-0178-4fa5-bd27-5ee5627c9abd", 1, true),
                    new global::Microsoft.XLANGs.RuntimeTypes.Location(7, "f02cd745-0178-4fa5-bd27-5ee5627c9abd", 1, false)};
            // Index order matters because segment1 picks these by position: 0 body start, 1
            // receive start, 2 construct start, 3 send start, 4 body end.
            __eventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData[5] {
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body),
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive),
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct),
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.Start | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send),
                    new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Body)};
            // One entry per segment0 progress value 0 to 4. Values 0 to 2 map to location 0 (body
            // begin), and 3 and 4 map to location 3 (body end), the stretch where segment0 waits
            // for and then finishes the scope.
            __progressLocation0 = new int[5] {
                    0,
                    0,
                    0,
                    3,
                    3};
            // One entry per segment1 progress value 0 to 16, each an index into __eventLocations.
            // For example, progress 3 maps to 1 (the receive shape, where the instance waits for
            // its message), progress 7 maps to 4 (construct begin), progress 9 maps to 6 (send
            // begin), and 13 to 16 map to 3 (body end). Adding or removing a progress step in
            // segment1 means shifting this table to match.
            __progressLocation1 = new int[17] {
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
                    3,
                    3,
                    3,
                    3};
            // Order must follow segment index, because entry n describes segment n.
            __progressLocations = new int[2][] {
                    Receive2WayDemo.__progressLocation0,
                    Receive2WayDemo.__progressLocation1};
            // Runs after every table above is filled, so the cached state includes all of them.
            global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService.CacheStaticState(_serviceId);
        }
        
        // Per-instance setup shared by both constructors: it binds the segment methods, the lock
        // count and the root context before FinalConstruct runs.
        private void ConstructorHelper() {
            // Segment n wraps segment method n; the contexts' InitialSegment and FinalSegment and
            // segment1's PredecessorDone call all reach them by these indexes.
            this._segments = new global::Microsoft.XLANGs.Core.Segment[2] {
                    new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment0), 0, 0, 0),
                    new global::Microsoft.XLANGs.Core.Segment(new global::Microsoft.XLANGs.Core.Segment.SegmentCode(segment1), 1, 1, 1)};
            // No locks held yet.
            this._Locks = 0;
            // Root context for slot 0; it holds the subscription wrapper for the activating
            // receive.
            this._rootContext = new Receive2WayDemo.__Receive2WayDemo_root_0(this);
            // Two slots, one per context. Slot 1 stays empty until segment0 reaches progress 1, so
            // nothing may read it earlier.
            this._stateMgrs = new global::Microsoft.XLANGs.Core.IStateManager[2];
            this._stateMgrs[0] = this._rootContext;
            // Called after the segments and contexts exist so that base setup can rely on them.
            this.FinalConstruct();
        }
        
        // Instance flag that starts false and is never changed within this class.
        internal bool IsExeced = false;
        
        // Constructor for an instance started with its own session and tracker.
        public Receive2WayDemo(System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXSession session, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXEvents tracker) : 
                base(instanceId, session, "Receive2WayDemo", tracker) {
            this.ConstructorHelper();
        }
        
        // Constructor for an instance started from a parent service with a call index; setup after
        // the base call is the same as the other constructor.
        public Receive2WayDemo(int callIndex, System.Guid instanceId, global::Microsoft.BizTalk.XLANGs.BTXEngine.BTXService parent) : 
                base(callIndex, instanceId, parent, "Receive2WayDemo") {
            this.ConstructorHelper();
        }
        
        // Returns the object model XML held in _symODXML.
        public override string odXml {
            get {
                return _symODXML;
            }
        }
        
        // Always null, since no correlation types are declared.
        public override global::Microsoft.XLANGs.Core.CorrelationType[] CorrelationTypes {
            get {
                return _correlationTypes;
            }
        }
        
        // Reads and writes the shared static array, not per-instance state.
        public override System.Guid[] ConvoySetGuids {
            get {
                return _convoySetIds;
            }
            set {
                _convoySetIds = value;
            }
        }
        
        // Always null, since no convoy sets are declared.
        public static object[] StaticConvoySetInformation {
            get {
                return null;
            }
        }
        
        // Returns the shared one-entry port table built in the static constructor.
        public override global::Microsoft.XLANGs.Core.PortInfo[] PortInformation {
            get {
                return _portInfo;
            }
        }
        
        // Builds a new Hashtable on every read, keyed by port name and holding the single
        // PortInfo. Callers changing the table do not affect _portInfo.
        public static System.Collections.Hashtable PortsInformation {
            get {
                System.Collections.Hashtable portHash = new System.Collections.Hashtable();
                portHash[_portInfo[0].Name] = _portInfo[0];
                return portHash;
            }
        }
        
        // Always a new empty array, matching the empty service lists in the
        // ServiceCallTreeAttribute.
        public static System.Type[] InvokedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        // Always a new empty array, since the body calls no other service.
        public static System.Type[] CalledServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        // Always a new empty array, since the body starts no other service.
        public static System.Type[] ExecedServicesTypes {
            get {
                return new System.Type[0];
            }
        }
        
        // One entry per activating subscription, here exactly one. Its five values are the port
        // info, the predicates and the same 0, -1 and true values passed to the
        // StaticSubscriptionAttribute on the class, so both must change together.
        public static object[] StaticSubscriptionsInformation {
            get {
                return new object[1] {
                        new object[5] {
                                _portInfo[0],
                                0,
                                _predicates0,
                                -1,
                                true}};
            }
        }
        
        // Returns the shared location table built in the static constructor.
        public override global::Microsoft.XLANGs.RuntimeTypes.Location[] EventLocations {
            get {
                return __eventLocations;
            }
        }
        
        // Returns the shared progress maps built in the static constructor.
        public override int[][] ProgressLocations {
            get {
                return __progressLocations;
            }
        }
        
        // Root-scope driver. Each block runs only while Progress is at or below its number, so a
        // resumed instance skips the steps it already finished. A false return from PreProgressInc
        // or PostProgressInc makes the method return Paused at once. The method leaves itself at
        // progress 3 with Blocked while segment1 does the work, and runs again to the end once
        // segment1 calls PredecessorDone.
        public global::Microsoft.XLANGs.Core.StopConditions segment0(global::Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Segment s = this._segments[0];
            global::Microsoft.XLANGs.Core.Context ctx = (global::Microsoft.XLANGs.Core.Context)this._stateMgrs[0];
            Receive2WayDemo.__Receive2WayDemo_root_0 __Receive2WayDemo_root_0ctx = ((Receive2WayDemo.__Receive2WayDemo_root_0)(this._stateMgrs[0]));
            int progress = s.Progress;
            // Progress outside 0 to 4 means this segment has nothing left to do.
            if (progress < 0 || progress > 4) {
                return global::Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            // Progress 0: opens the port and wraps activation subscription 0. ActivationSubGuids
            // must already hold an id at index 0 when this runs.
            if (progress <= 0) {
                this.Mock2Way_FromLANNORIO = new LANNORIO.Sample.Processes.Demo2Way_FromLANNORIO_PT(0, this);
                __Receive2WayDemo_root_0ctx.__subWrapper0 = new global::Microsoft.XLANGs.Core.SubscriptionWrapper(this.ActivationSubGuids[0]);
                // Marks the root context's prologue done before progress moves past 0.
                ctx.PrologueCompleted = true;
                if (!this.PostProgressInc(s, ctx, 1)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 1: puts a new scope context in slot 1, where segment1 expects it.
            if (progress <= 1) {
                this._stateMgrs[1] = new Receive2WayDemo.__Receive2WayDemo_1(this);
                if (!this.PostProgressInc(s, ctx, 2)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 2: moves progress to 3 before starting the scope context, then returns
            // Blocked. When this segment runs again it is at progress 3 and does not start the
            // scope a second time.
            if (progress <= 2) {
                if (!this.PreProgressInc(s, ctx, 3)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                ctx.StartContext(s, (global::Microsoft.XLANGs.Core.Context)this._stateMgrs[1]);
                return global::Microsoft.XLANGs.Core.StopConditions.Blocked;
            }
            // Progress 3: reached after segment1 finishes and calls PredecessorDone. Finally is
            // run on the scope context before the root context commits.
            if (progress <= 3) {
                if (!this.PreProgressInc(s, ctx, 4)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                ((global::Microsoft.XLANGs.Core.Context)this._stateMgrs[1]).Finally();
                ctx.OnCommit();
            }
            // Marks this segment done after the root commit.
            s.SegmentDone();
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Scope-body driver for receive, construct and send, run inside the scope context in slot
        // 1. Progress values 0 to 16 each mark one step, and every block is skipped once Progress
        // passes its number. This lets a resumed instance continue where it stopped. Each tracking
        // event is followed by a check that returns InBreakpoint while the instance is debugged. A
        // false return from PreProgressInc or PostProgressInc returns Paused.
        public global::Microsoft.XLANGs.Core.StopConditions segment1(global::Microsoft.XLANGs.Core.StopConditions stopOn) {
            global::Microsoft.XLANGs.Core.Envelope envelope;
            global::Microsoft.XLANGs.Core.Segment s = this._segments[1];
            global::Microsoft.XLANGs.Core.Context scopeCtx = (global::Microsoft.XLANGs.Core.Context)this._stateMgrs[1];
            Receive2WayDemo.__Receive2WayDemo_root_0 __Receive2WayDemo_root_0ctx = ((Receive2WayDemo.__Receive2WayDemo_root_0)(this._stateMgrs[0]));
            Receive2WayDemo.__Receive2WayDemo_1 ctx = ((Receive2WayDemo.__Receive2WayDemo_1)(this._stateMgrs[1]));
            int progress = s.Progress;
            // Progress outside 0 to 16 means this segment has nothing left to do.
            if (progress < 0 || progress > 16) {
                return global::Microsoft.XLANGs.Core.StopConditions.Completed;
            }
            // Progress 0: creates the serializable wrapper for the tmpXmlDoc variable. The
            // XmlDocument inside it is only set at progress 5.
            if (progress <= 0) {
                ctx.__tmpXmlDoc = new Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy();
                scopeCtx.PrologueCompleted = true;
                if (!this.PostProgressInc(s, scopeCtx, 1)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 1: fires the body-start event (location 0, event data 0).
            if (progress <= 1) {
                if (!this.PreProgressInc(s, scopeCtx, 2)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(__eventLocations[0], __eventData[0], this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 2: fires the receive-start event (location 1, event data 1).
            if (progress <= 2) {
                if (!this.PreProgressInc(s, scopeCtx, 3)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(__eventLocations[1], __eventData[1], this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 3: if no message is available yet, the method returns MayYield without
            // advancing progress, so the next run retries the receive from this step.
            if (progress <= 3) {
                if (!this.Mock2Way_FromLANNORIO.GetMessageId(__Receive2WayDemo_root_0ctx.__subWrapper0.getSubscription(this), s, ctx, out envelope)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                // When the step re-runs, a message left in inDemo is released before it is
                // replaced, so no reference is held twice.
                if (ctx.__inDemo != null) {
                    ctx.UnrefMessage(ctx.__inDemo);
                }
                // Creates the request message in the scope context and adds a reference before
                // ReceiveMessage fills it from the envelope.
                ctx.__inDemo = new __messagetype_LANNORIO_Sample_Processes_Schemas_Demo("inDemo", ctx);
                ctx.RefMessage(ctx.__inDemo);
                this.Mock2Way_FromLANNORIO.ReceiveMessage(0, envelope, ctx.__inDemo, null, (global::Microsoft.XLANGs.Core.Context)this._stateMgrs[1], s);
                if (!this.PostProgressInc(s, scopeCtx, 4)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 4: fires the receive-end event with the received message and the port name
            // attached.
            if (progress <= 4) {
                if (!this.PreProgressInc(s, scopeCtx, 5)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                global::Microsoft.XLANGs.RuntimeTypes.EventData eventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Receive);
                eventData.Messages.Add(ctx.__inDemo);
                eventData.PortName = "Mock2Way_FromLANNORIO";
                this.Tracker.FireEvent(__eventLocations[2], eventData, this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 5: gives the tmpXmlDoc wrapper an empty XmlDocument, which the construct
            // step fills.
            if (progress <= 5) {
                ctx.__tmpXmlDoc.UnderlyingXmlDocument = new global::System.Xml.XmlDocument();
                if (!this.PostProgressInc(s, scopeCtx, 6)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 6: fires the construct-start event (location 4, event data 2).
            if (progress <= 6) {
                if (!this.PreProgressInc(s, scopeCtx, 7)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(__eventLocations[4], __eventData[2], this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 7: builds the reply in a local first and stores it in the context only at
            // the end, so a failure partway leaves ctx.__outDemo unchanged.
            if (progress <= 7) {
                LANNORIO.Sample.Processes.Demo_MMT outDemo = new LANNORIO.Sample.Processes.Demo_MMT("outDemo", ctx);
                // Fills the temporary document with a fixed one-element XML string that becomes
                // Part2.
                ctx.__tmpXmlDoc.UnderlyingXmlDocument.LoadXml("<SomeDoc><Field1>Value1</Field1></SomeDoc>");
                // MainPart gets a copy of the request's part, so the reply's body is the request
                // as received.
                outDemo.MainPart.CopyFrom(ctx.__inDemo.part);
                // Releases inDemo right after its last use. From here on ctx.__inDemo is null, so
                // no later step may read it.
                if (ctx != null) {
                    if (ctx.__inDemo != null) {
                        ctx.UnrefMessage(ctx.__inDemo);
                        ctx.__inDemo = null;
                    }
                }
                // Part2 is loaded from the temporary document, after which the variable is dropped
                // because nothing else reads it.
                outDemo.Part2.LoadFrom(ctx.__tmpXmlDoc.UnderlyingXmlDocument);
                if (ctx != null) {
                    ctx.__tmpXmlDoc = null;
                }
                // Releases any earlier reply before storing the new one, as on the receive path.
                if (ctx.__outDemo != null) {
                    ctx.UnrefMessage(ctx.__outDemo);
                }
                ctx.__outDemo = outDemo;
                ctx.RefMessage(ctx.__outDemo);
                // Marks construction of the reply finished.
                ctx.__outDemo.ConstructionCompleteEvent(false);
                if (!this.PostProgressInc(s, scopeCtx, 8)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 8: fires the construct-end event with the finished reply attached.
            if (progress <= 8) {
                if (!this.PreProgressInc(s, scopeCtx, 9)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                global::Microsoft.XLANGs.RuntimeTypes.EventData eventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Construct);
                eventData.Messages.Add(ctx.__outDemo);
                this.Tracker.FireEvent(__eventLocations[5], eventData, this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 9: fires the send-start event (location 6, event data 3).
            if (progress <= 9) {
                if (!this.PreProgressInc(s, scopeCtx, 10)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(__eventLocations[6], __eventData[3], this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 10: the send waits until the scope context is ready for a pending commit. A
            // false result returns MayYield with progress unchanged, so this check repeats.
            if (progress <= 10) {
                if (!ctx.PrepareToPendingCommit(s)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(s, scopeCtx, 11)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 11: moves progress to 12 before sending, so a resumed instance does not
            // reach this block again.
            if (progress <= 11) {
                if (!this.PreProgressInc(s, scopeCtx, 12)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                // Sends the reply on operation 0 of the same port that received the request, with
                // NextActivityPersists as the activity flag.
                this.Mock2Way_FromLANNORIO.SendMessage(0, ctx.__outDemo, null, null, ctx, s, Microsoft.XLANGs.Core.ActivityFlags.NextActivityPersists);
                // The port is closed and cleared right after the one reply, because the exchange
                // has no further messages.
                if (this.Mock2Way_FromLANNORIO != null) {
                    this.Mock2Way_FromLANNORIO.Close(ctx, s);
                    this.Mock2Way_FromLANNORIO = null;
                }
                // Returns OutblockAfter only when the caller asked for it in stopOn; otherwise the
                // segment goes on in the same run.
                if ((0 != (stopOn & global::Microsoft.XLANGs.Core.StopConditions.OutblockAfter))) {
                    return global::Microsoft.XLANGs.Core.StopConditions.OutblockAfter;
                }
            }
            // Progress 12: fires the send-end event with the reply and port name, then releases
            // the reply, which nothing reads after this.
            if (progress <= 12) {
                if (!this.PreProgressInc(s, scopeCtx, 13)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                global::Microsoft.XLANGs.RuntimeTypes.EventData eventData = new global::Microsoft.XLANGs.RuntimeTypes.EventData(global::Microsoft.XLANGs.RuntimeTypes.Operation.End | global::Microsoft.XLANGs.RuntimeTypes.Operation.Send);
                eventData.Messages.Add(ctx.__outDemo);
                eventData.PortName = "Mock2Way_FromLANNORIO";
                this.Tracker.FireEvent(__eventLocations[7], eventData, this._stateMgrs[1].TrackDataStream);
                if (ctx != null) {
                    if (ctx.__outDemo != null) {
                        ctx.UnrefMessage(ctx.__outDemo);
                        ctx.__outDemo = null;
                    }
                }
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 13: fires the body-end event (location 3, event data 4).
            if (progress <= 13) {
                if (!this.PreProgressInc(s, scopeCtx, 14)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                this.Tracker.FireEvent(__eventLocations[3], __eventData[4], this._stateMgrs[1].TrackDataStream);
                if (this.IsDebugged) {
                    return global::Microsoft.XLANGs.Core.StopConditions.InBreakpoint;
                }
            }
            // Progress 14: a false result from cleanup returns MayYield with progress unchanged,
            // so the step is retried.
            if (progress <= 14) {
                if (!ctx.CleanupAndPrepareToCommit(s)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.MayYield;
                }
                if (!this.PostProgressInc(s, scopeCtx, 15)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
            }
            // Progress 15: commits the scope context.
            if (progress <= 15) {
                if (!this.PreProgressInc(s, scopeCtx, 16)) {
                    return global::Microsoft.XLANGs.Core.StopConditions.Paused;
                }
                ctx.OnCommit();
            }
            // Marks this segment done, then wakes segment0, which is waiting at progress 3 to run
            // Finally and commit the root context.
            s.SegmentDone();
            this._segments[0].PredecessorDone(this);
            return global::Microsoft.XLANGs.Core.StopConditions.Completed;
        }
        
        // Root context of an instance, kept in _stateMgrs slot 0 and serializable so its state can
        // be saved with the instance.
        [global::System.SerializableAttribute()]
        public class __Receive2WayDemo_root_0 : global::Microsoft.XLANGs.Core.ServiceContext {
            
            /// <summary>
            /// Wrapper for the activation subscription, created by segment0 at progress 0 and read
            /// by segment1's receive step.
            /// </summary>
            internal global::Microsoft.XLANGs.Core.SubscriptionWrapper __subWrapper0;
            
            public __Receive2WayDemo_root_0(global::Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Receive2WayDemo") {
            }
            
            /// <summary>
            /// Matches the slot index in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 0;
                }
            }
            
            /// <summary>
            /// Both the initial and final segment of the root context are segment0, which opens and
            /// closes the instance.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[0];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[0];
                }
            }
            
            /// <summary>
            /// -1, as no compensation segment exists.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error, runs Finally and returns false.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        // Scope context holding the process's message and document variables, kept in _stateMgrs
        // slot 1 and serializable with the instance.
        [global::System.SerializableAttribute()]
        public class __Receive2WayDemo_1 : global::Microsoft.XLANGs.Core.ExceptionHandlingContext {
            
            /// <summary>
            /// Reply message, set at progress 7 and released at progress 12.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute("outDemo")]
            internal LANNORIO.Sample.Processes.Demo_MMT __outDemo;
            
            /// <summary>
            /// Request message, set at progress 3 and released during the construct step at
            /// progress 7.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute("inDemo")]
            public __messagetype_LANNORIO_Sample_Processes_Schemas_Demo __inDemo;
            
            /// <summary>
            /// Temporary document wrapper, created at progress 0, filled at progress 5 and 7, and
            /// cleared once Part2 has been loaded.
            /// </summary>
            [global::Microsoft.XLANGs.Core.UserVariableAttribute("tmpXmlDoc")]
            internal Microsoft.XLANGs.RuntimeTypes.XmlDocumentSerializationProxy __tmpXmlDoc;
            
            public __Receive2WayDemo_1(global::Microsoft.XLANGs.Core.Service svc) : 
                    base(svc, "Receive2WayDemo") {
            }
            
            /// <summary>
            /// Matches the slot index in _stateMgrs.
            /// </summary>
            public override int Index {
                get {
                    return 1;
                }
            }
            
            /// <summary>
            /// Always true, so this scope's commit is combined with its parent, the root context.
            /// </summary>
            public override bool CombineParentCommit {
                get {
                    return true;
                }
            }
            
            /// <summary>
            /// Both the initial and final segment of this scope are segment1.
            /// </summary>
            public override Microsoft.XLANGs.Core.Segment InitialSegment {
                get {
                    return this._service._segments[1];
                }
            }
            
            public override Microsoft.XLANGs.Core.Segment FinalSegment {
                get {
                    return this._service._segments[1];
                }
            }
            
            /// <summary>
            /// -1, as this scope has no compensation segment.
            /// </summary>
            public override int CompensationSegment {
                get {
                    return -1;
                }
            }
            
            /// <summary>
            /// On error, runs Finally on this scope and returns false, like the root context.
            /// </summary>
            public override bool OnError() {
                this.Finally();
                return false;
            }
        }
        
        // Single activation filter: Property1 equals the literal "2WayDemo", the same condition
        // given in the ActivationPredicateAttribute and in the DNFPredicate of _symODXML.
        private sealed class PredicateSet0_0 : global::Microsoft.XLANGs.Core.PredicateGroup {
            
            /// <summary>
            /// The base is sized for one predicate, the one added below.
            /// </summary>
            public PredicateSet0_0() : 
                    base(1) {
                // Uses the shared static Property1 instance as the left-hand side, so that field
                // must be set before this constructor runs from the static constructor.
                this.Add(new global::Microsoft.XLANGs.Core.FullySpecifiedPredicate(global::LANNORIO.Sample.Processes.Receive2WayDemo._prop_LANNORIO_Sample_Processes_Schemas_Property1, global::Microsoft.XLANGs.Core.PredicateBase.Operators.Equals, "2WayDemo"));
            }
        }
    }
}
