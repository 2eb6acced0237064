namespace LANNORIO.Sample.Processes.Schemas {
    using System;
    
    
    [Microsoft.XLANGs.BaseTypes.PropertyTypeAttribute(@"Property1", @"https://LANNORIO.Sample.Processes.DemoProps", @"string", @"System.String")]
    [Microsoft.XLANGs.BaseTypes.PropertyGuidAttribute("b2b4c663-6422-49e3-96a0-a2e0c5c9b76e")]
    [Serializable]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.BizTalk.Schema.Compiler", "3.0.1.0")]
    public sealed class Property1 : Microsoft.XLANGs.BaseTypes.MessageDataPropertyBase {
        
        /// <summary>
        /// Created once and shared, so every Name call returns the same instance; both parts must
        /// match the PropertyTypeAttribute above.
        /// </summary>
        [NonSerialized()]
        
        private static System.Xml.XmlQualifiedName _QName = new System.Xml.XmlQualifiedName(@"Property1", @"https://LANNORIO.Sample.Processes.DemoProps");
        
        public Property1() {
        }
        
        public override System.Xml.XmlQualifiedName Name {
            get {
                return _QName;
            }
        }
        
        public override System.Type Type {
            get {
                return typeof(string);
            }
        }
        
        private static string PropertyValueType {
            get {
                throw new global::System.NotSupportedException();
            }
        }
    }
}
